/*
 * Represents one managed object of class "nfsMountDef" and moves its attributes between XML and
 * private fields. LoadFromXml reads each attribute into its field, stores unknown or unparsable
 * attributes as extra properties, and builds child objects from nested elements. Only the four
 * writable properties have setters, and each setter sets its own bit in the inherited dirtyMask0.
 * WriteXml reads those bits to choose what to emit, and MarkDirty sets every bit so that the next
 * dirty write sends all writable fields. The static meta fields describe each property to the
 * framework, and MakeRn builds the name that "nfs-mount-def-[Name]" in Meta describes.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    ///NFS mount definition.
    ///</summary>
    public class NfsMountDef : FenvezoManagedObject 
    {

        /// <summary>
        /// These are the allowed adminState values, and they match the value list given to
        /// AdminStateMeta; the adminState field is only filled from XML.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string ADMIN_STATE_SUSPENDED = "suspended";

        /// <summary>
        /// The fsmPrev values listed here are the same strings as the FSM_STATUS_* values further
        /// down, so the two sets can be compared directly.
        /// </summary>
        public const string FSM_PREV_REPORT_NFS_MOUNT_SUSPEND_BEGIN = "ReportNfsMountSuspendBegin";
        public const string FSM_PREV_REPORT_NFS_MOUNT_SUSPEND_FAIL = "ReportNfsMountSuspendFail";
        public const string FSM_PREV_REPORT_NFS_MOUNT_SUSPEND_REPORT = "ReportNfsMountSuspendReport";
        public const string FSM_PREV_REPORT_NFS_MOUNT_SUSPEND_SUCCESS = "ReportNfsMountSuspendSuccess";
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// These are the string values fsmRmtInvErrCode may hold. LoadFromXml stores whatever
        /// arrives and does not check it against this list.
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
        /// fsmStamp may hold this value as well as other values.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// These are the fsmStatus values, identical in text to the FSM_PREV_* set above.
        /// </summary>
        public const string FSM_STATUS_REPORT_NFS_MOUNT_SUSPEND_BEGIN = "ReportNfsMountSuspendBegin";
        public const string FSM_STATUS_REPORT_NFS_MOUNT_SUSPEND_FAIL = "ReportNfsMountSuspendFail";
        public const string FSM_STATUS_REPORT_NFS_MOUNT_SUSPEND_REPORT = "ReportNfsMountSuspendReport";
        public const string FSM_STATUS_REPORT_NFS_MOUNT_SUSPEND_SUCCESS = "ReportNfsMountSuspendSuccess";
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// intId may hold "none"; like the other internal fields, it is filled only by LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// These are the policyOwner values, the same three strings given to PolicyOwnerMeta. The
        /// setter stores any string without checking it.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// These are the purpose values, matching PurposeMeta's list; purpose has a getter only.
        /// </summary>
        public const string PURPOSE_BACKUP = "backup";
        public const string PURPOSE_IMAGE = "image";

      /// <summary>
      /// Each property meta pairs the accessor name with the XML attribute name used in WriteXml
      /// and LoadFromXml, plus its type and access kind. AdminState is ReadOnly, so it is emitted
      /// only in a Defaults write.
      /// </summary>
      public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled", "suspended"}, new string[] {"0-4294967295"});
      /// <summary>
      /// The pattern allows zero to 256 characters taken from the listed punctuation, space,
      /// letters and digits. The Descr setter does not check it.
      /// </summary>
      public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
      public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly UcsPropertyMeta LocalDirMeta = new UcsPropertyMeta("LocalDir", "localDir", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
      /// <summary>
      /// Name is the Naming property. Its value goes into the relative name through MakeRn and the
      /// "nfs-mount-def-[Name]" pattern in Meta.
      /// </summary>
      public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
      public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
      /// <summary>
      /// PolicyOwner is one of only three ReadWrite properties here (with Descr and Status), and
      /// the only enumerated one that has a setter.
      /// </summary>
      public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
      public static readonly UcsPropertyMeta PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"backup", "image"}, new string[] {"0-4294967295"});
      public static readonly UcsPropertyMeta RemoteDirMeta = new UcsPropertyMeta("RemoteDir", "remoteDir", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
      public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      /// <summary>
      /// The pattern accepts up to five tokens from none, del, mod, addchild and cascade, separated
      /// by commas. Unlike the other properties, it carries Version302a.
      /// </summary>
      public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
      public static readonly UcsPropertyMeta ServerMeta = new UcsPropertyMeta("Server", "server", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}); 
      /// <summary>
      /// Status accepts a comma list of up to four of removed, created, modified and deleted. Its
      /// dirty bit is 4u in WriteXml.
      /// </summary>
      public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 

      /// <summary>
      /// This describes the class: its Java-style XML name, the rn pattern matching MakeRn, a
      /// ReadWrite access type, four child class names, the "admin" privilege, and all thirteen
      /// property metas.
      /// </summary>
      public static readonly UcsMoMeta Meta = new UcsMoMeta("NfsMountDef", "nfsMountDef", "nfs-mount-def-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {"EventInst", "FaultInst", "NfsMountDefFsm", "NfsMountDefFsmTask"}, new string[] {"admin"} ,  new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, LocalDirMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PurposeMeta, RemoteDirMeta, RnMeta, SaclMeta, ServerMeta, StatusMeta }   );

        #region ManagedObject Members

        /// <summary>
        /// FLD_MASK0 works out to 0xFF, so after this call a Dirty write emits childAction, descr,
        /// dn, name, policyOwner, rn, status and all extra properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        #endregion ManagedObject Members
        #region RnFormatter

        /// <summary>
        /// For example, name "backup1" gives "nfs-mount-def-backup1". This method does no
        /// validation, so the Name length limits are not applied here.
        /// </summary>
        public static string MakeRn(string name)
        {
            // string.Format renders a null argument as an empty string, so a null name yields
            // "nfs-mount-def-".
            return string.Format("nfs-mount-def-{0}", name);
        }

        #endregion // RnFormatter
   #region Accessors
      #region Simple
      #region NonComposite
      /// <summary>
      /// This property has a getter only; the value comes solely from the "adminState" attribute in
      /// LoadFromXml.
      /// </summary>
      public string AdminState { get { return this.adminState; } }

      /// <summary>
      /// Setting this marks bit 4 (0x10), so the next Dirty write includes childAction.
      /// </summary>
      protected internal string ChildAction 
      {
         [global::System.Diagnostics.DebuggerStepThrough]
         get { return this.childAction; }
         [global::System.Diagnostics.DebuggerStepThrough]
         set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION;}
      }

      /// <summary>
      /// Setting this ORs 0x20 into dirtyMask0. Starting from zero, setting Descr and then Name
      /// leaves 0x60, and a Dirty write emits exactly descr and name, plus anything covered by bits
      /// 0 to 3.
      /// </summary>
      public string Descr 
      {
         [global::System.Diagnostics.DebuggerStepThrough]
         get { return this.descr; }
         [global::System.Diagnostics.DebuggerStepThrough]
         set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR;}
      }

      /// <summary>
      /// This property and the Fsm*, IntId and other getter-only members are visible only inside
      /// the assembly and to subclasses. Nothing here assigns them except LoadFromXml.
      /// </summary>
      protected internal ulong FltAggr { get { return this.fltAggr; } }

      protected internal string FsmDescr { get { return this.fsmDescr; } }

      protected internal string FsmPrev { get { return this.fsmPrev; } }

      protected internal byte FsmProgr { get { return this.fsmProgr; } }

      protected internal string FsmRmtInvErrCode { get { return this.fsmRmtInvErrCode; } }

      protected internal string FsmRmtInvErrDescr { get { return this.fsmRmtInvErrDescr; } }

      protected internal string FsmRmtInvRslt { get { return this.fsmRmtInvRslt; } }

      protected internal string FsmStageDescr { get { return this.fsmStageDescr; } }

      protected internal string FsmStamp { get { return this.fsmStamp; } }

      protected internal string FsmStatus { get { return this.fsmStatus; } }

      /// <summary>
      /// This is a byte, like FsmProgr. An incoming value above 255 makes XmlConvert.ToByte throw,
      /// and the load path then stores the raw text as an extra property.
      /// </summary>
      protected internal byte FsmTry { get { return this.fsmTry; } }

      protected internal string IntId { get { return this.intId; } }

      public string LocalDir { get { return this.localDir; } }

      /// <summary>
      /// Setting this marks bit 6 (0x40). Changing Name does not update rn; rn only comes from XML.
      /// </summary>
      public string Name 
      {
         [global::System.Diagnostics.DebuggerStepThrough]
         get { return this.name; }
         [global::System.Diagnostics.DebuggerStepThrough]
         set { name = value; dirtyMask0 |= FLD_MASK0_NAME;}
      }

      /// <summary>
      /// This is parsed with XmlConvert.ToUInt32 in LoadFromXml, so it covers 0 to 4294967295.
      /// </summary>
      public uint PolicyLevel { get { return this.policyLevel; } }

      /// <summary>
      /// Setting this marks bit 7 (0x80), the highest named bit in FLD_MASK0.
      /// </summary>
      public string PolicyOwner 
      {
         [global::System.Diagnostics.DebuggerStepThrough]
         get { return this.policyOwner; }
         [global::System.Diagnostics.DebuggerStepThrough]
         set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER;}
      }

      public string Purpose { get { return this.purpose; } }

      public string RemoteDir { get { return this.remoteDir; } }

      public string Sacl { get { return this.sacl; } }

      public string Server { get { return this.server; } }

      #endregion NonComposite
      #endregion Simple
   #endregion Accessors
        /// <summary>
        /// This list is the same as the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
      #region Fields
      /// <summary>
      /// Each field holds the value of the XML attribute with the same name. String fields stay
      /// null and numeric fields stay 0 until LoadFromXml sees the attribute.
      /// </summary>
      private string adminState; 
      private string childAction; 
      private string descr; 
      private ulong fltAggr; 
      private string fsmDescr; 
      private string fsmPrev; 
      private byte fsmProgr; 
      private string fsmRmtInvErrCode; 
      private string fsmRmtInvErrDescr; 
      private string fsmRmtInvRslt; 
      private string fsmStageDescr; 
      private string fsmStamp; 
      private string fsmStatus; 
      private byte fsmTry; 
      private string intId; 
      private string localDir; 
      private string name; 
      private uint policyLevel; 
      private string policyOwner; 
      private string purpose; 
      private string remoteDir; 
      private string sacl; 
      private string server; 

      /// <summary>
      /// Bits 4 to 7 belong to this class's writable fields. Bits 0 to 3 are used in WriteXml for
      /// dn (1u), rn (2u), status (4u) and extra properties (8u).
      /// </summary>
      private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4; 
      private const uint FLD_MASK0_DESCR = (uint)1 << 5; 
      private const uint FLD_MASK0_NAME = (uint)1 << 6; 
      private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 7; 

      /// <summary>
      /// 0x80|0x40|0x20|0x10|0xF equals 0xFF, which covers every bit that WriteXml tests.
      /// </summary>
      private const uint FLD_MASK0 = FLD_MASK0_POLICYOWNER | FLD_MASK0_NAME | FLD_MASK0_DESCR | FLD_MASK0_CHILDACTION | 0xF; 

      #endregion

      /// <summary>
      /// The cast to UcsBase throws InvalidCastException if the object does not derive from it.
      /// Children added here are written later by childWriteXml.
      /// </summary>
      public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
      {
         this.child.Add((UcsBase)mo);
      }

    #region Meta
    #endregion // Meta
      #region Writer

      /// <summary>
      /// The element name is always "nfsMountDef", matching the XML name in Meta.
      /// </summary>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
      {
         this.WriteXml(w, "nfsMountDef", option);
      }

      /// <summary>
      /// The option decides which attributes appear. Defaults writes every attribute. Dirty writes
      /// only fields whose bit is set in dirtyMask0. Any other option writes only the always-sent
      /// set: childAction, descr, dn, name, policyOwner, rn, status and the extras.
      /// </summary>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
      {
         // In a Dirty write an unchanged object produces no element at all, so neither its
         // children nor its end tag are written.
         if (option == WriteXmlOption.Dirty)
         {
             if (!IsDirty())
             {
                 return;
             }
         }
         // The start element must come before any WriteAttributeString call, and every attribute
         // must be written before childWriteXml adds nested elements.
         w.WriteStartElement(localName);
         // Attributes guarded only by option == Defaults are the read-only or internal ones. They
         // have no dirty bit and are never part of a Dirty write.
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("adminState", this.adminState);
         }
         // This pattern is shared by all settable fields: they are written unless the option is
         // Dirty, and in a Dirty write only when their own bit is set.
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
         {
            w.WriteAttributeString("childAction", this.childAction);
         }
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
         {
            w.WriteAttributeString("descr", this.descr);
         }
         // Bit 0 stands for dn. No setter in this class sets it, so only MarkDirty or inherited
         // code can include dn in a Dirty write.
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
         {
            w.WriteAttributeString("dn", this.dn);
         }
         // Numeric fields go through XmlConvert.ToString so that their text is in the invariant
         // XML format that LoadFromXml parses back with XmlConvert.
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmDescr", this.fsmDescr);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmPrev", this.fsmPrev);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmStamp", this.fsmStamp);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmStatus", this.fsmStatus);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("intId", this.intId);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("localDir", this.localDir);
         }
         // Name is the naming attribute and uses bit 6. It appears in every non-Dirty write even
         // when null.
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
         {
            w.WriteAttributeString("name", this.name);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
         }
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
         {
            w.WriteAttributeString("policyOwner", this.policyOwner);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("purpose", this.purpose);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("remoteDir", this.remoteDir);
         }
         // Bit 1 stands for rn and, like dn, is never set by a setter here.
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
         {
            w.WriteAttributeString("rn", this.rn);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("sacl", this.sacl);
         }
         if (option == WriteXmlOption.Defaults)
         {
            w.WriteAttributeString("server", this.server);
         }
         // Bit 2 stands for status. It is written in every non-Dirty write and in a Dirty write
         // only when the bit is set.
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
         {
            w.WriteAttributeString("status", this.status);
         }
         // Bit 3 controls all extra properties as one group. Their stored keys begin with an
         // upper-case letter, so FirstCharLower turns them back into attribute-style names; for
         // example, a stored key "Foo" is written as "foo".
         if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
         {
            foreach (string mk in xtraProperty.Keys)
            {
               w.WriteAttributeString(CoreUtils.FirstCharLower(mk), this.xtraProperty[mk]);
            }
         }
         // Children are written after all attributes and before the end tag, and they receive the
         // same option.
         this.childWriteXml(w, option);
         w.WriteEndElement();
      }
      #endregion // Writer

      #region LOADER
      /// <summary>
      /// The reader must be positioned on this object's start element. On return it sits either on
      /// that element, if empty, or on the matching end element, so the caller's loop can move on.
      /// </summary>
      public override 
      void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
      {
         // This is read before moving through the attributes because IsEmptyElement is false once
         // the reader sits on an attribute. Reading it later would make "<nfsMountDef .../>" be
         // treated as having content.
         bool empty = r.IsEmptyElement;

         // The handle is stored before any child is created, and the same handle is passed to each
         // child in the loop below.
         this.SetHandle(handle);
         // Every attribute is visited once. Known names fill fields, and any other name goes into
         // xtraProperty under an upper-cased first letter; for example, "fooBar" is stored as
         // "FooBar".
         while (r.MoveToNextAttribute())
         {
            // Only the XmlConvert parses can throw here. The catch below keeps the load going by
            // storing the raw text, and the field keeps its earlier value.
            try
            { switch (r.Name)
                  {
                    case "adminState":
                        this.adminState = r.Value;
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
                    case "fltAggr":
                        // A negative or non-numeric fltAggr throws and is sent to the catch, so
                        // the raw text lands in xtraProperty as "FltAggr".
                        this.fltAggr = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "fsmDescr":
                        this.fsmDescr = r.Value;
                        break;
                    case "fsmPrev":
                        this.fsmPrev = r.Value;
                        break;
                    case "fsmProgr":
                        // "256" overflows a byte, so it throws and is stored in xtraProperty as
                        // "FsmProgr" instead of filling the field.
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
                    case "localDir":
                        this.localDir = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "policyLevel":
                        this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "policyOwner":
                        this.policyOwner = r.Value;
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
              // Attributes that no case names are kept rather than dropped, and WriteXml sends
              // them back when bit 3 applies.
              default:
                 this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 break;
                  }
            }
            catch
            {
               // The fallback stores the same upper-cased key as the default branch, so a failed
               // parse and an unknown attribute look alike in xtraProperty.
               this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
         }
         // An empty element has no children and no end tag, so reading further would consume the
         // parent's following nodes.
         if (empty)
         {
             return;
         }
         // This loop skips text, whitespace and comments and acts only on child elements and the
         // first end element.
         while (r.Read())
         {
            // The first end element met here must be this object's own, so each child's
            // LoadFromXml has to leave the reader past its own subtree. Otherwise this loop would
            // stop early on the child's end tag.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            else if (r.NodeType == XmlNodeType.Element)
            {
               // The element name picks the class from ClassFactory. The object is added to child
               // before it loads, so it stays attached even if its load throws.
               UcsBase b = ClassFactory.CreateObject(r.Name);
               this.child.Add(b);
               b.LoadFromXml(r, handle);
            }
         }
      }
      #endregion // LOADER

       /// <summary>
       /// The constructor sets no state. Fields and dirtyMask0 start at their defaults until the
       /// setters or LoadFromXml change them.
       /// </summary>
       public NfsMountDef() { }
   }

}
