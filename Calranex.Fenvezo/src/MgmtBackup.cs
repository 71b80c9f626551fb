/*
 * Holds the attributes of one backup managed object as strings and numbers and converts them to
 * and from XML elements named mgmtBackup. Writable properties set a bit in the inherited
 * dirtyMask0 through their setters, and WriteXml uses those bits to emit only changed attributes
 * on a dirty write. Read-only fields, such as the backup and FSM status values, are filled only by
 * LoadFromXml and written only in a full write. LoadFromXml copies attributes into fields without
 * touching the dirty bits, keeps unknown or unparsable attributes in xtraProperty, and then builds
 * child objects through ClassFactory from nested elements. Static UcsPropertyMeta and UcsMoMeta
 * fields describe each property's XML name, access kind and allowed values or pattern, and MakeRn
 * builds the relative name from a hostname.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System;

namespace Calranex.Fenvezo
{
    #region Managed Object Class
    /// <summary>
    /// Managed object describing a backup operation.
    /// </summary>
    public class MgmtBackup : FenvezoManagedObject
    {
        #region constants

                /// <summary>
                /// Allowed values of AdminState, listed as the value set in AdminStateMeta; the
                /// setter itself stores any string without checking it against them.
                /// </summary>
                public const string ADMIN_STATE_DISABLED = "disabled";
                public const string ADMIN_STATE_ENABLED = "enabled";
                /// <summary>
                /// Values listed for the read-only Backupstatus property; this class has no setter
                /// for it, so a value only arrives through LoadFromXml.
                /// </summary>
                public const string BACKUPSTATUS_FAIL = "fail";
                public const string BACKUPSTATUS_IN_PROGRESS = "in-progress";
                public const string BACKUPSTATUS_NONE = "none";
                public const string BACKUPSTATUS_SUCCESS = "success";
                /// <summary>
                /// Values of FsmPrev; the same six strings reappear as the FSM_STATUS_ constants,
                /// so a previous-state value can be compared directly with a current-status value.
                /// </summary>
                public const string FSM_PREV_BACKUP_BACKUP_LOCAL = "backupBackupLocal";
                public const string FSM_PREV_BACKUP_BEGIN = "backupBegin";
                public const string FSM_PREV_BACKUP_FAIL = "backupFail";
                public const string FSM_PREV_BACKUP_SUCCESS = "backupSuccess";
                public const string FSM_PREV_BACKUP_UPLOAD = "backupUpload";
                public const string FSM_PREV_NOP = "nop";
                /// <summary>
                /// Error codes that may appear in FsmRmtInvErrCode. LoadFromXml copies that
                /// attribute as plain text, so a code outside this list is kept unchanged rather
                /// than rejected.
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
                /// Same string as INT_ID_NONE, POST_ACTION_NONE and PROTO_NONE, so a raw "none"
                /// only has meaning together with the property it came from.
                /// </summary>
                public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
                /// <summary>
                /// FsmStamp is stored as a string, so this marker can be compared with plain string
                /// equality.
                /// </summary>
                public const string FSM_STAMP_NEVER = "never";
                public const string FSM_STATUS_BACKUP_BACKUP_LOCAL = "backupBackupLocal";
                public const string FSM_STATUS_BACKUP_BEGIN = "backupBegin";
                public const string FSM_STATUS_BACKUP_FAIL = "backupFail";
                public const string FSM_STATUS_BACKUP_SUCCESS = "backupSuccess";
                public const string FSM_STATUS_BACKUP_UPLOAD = "backupUpload";
                public const string FSM_STATUS_NOP = "nop";
                /// <summary>
                /// Value listed for IntId; IntId is read-only here and only LoadFromXml assigns it.
                /// </summary>
                public const string INT_ID_NONE = "none";
                /// <summary>
                /// The single value listed for Job in JobMeta, which marks Job as create-only.
                /// </summary>
                public const string JOB_IMMEDIATE = "immediate";
                /// <summary>
                /// Values listed for PolicyOwner in PolicyOwnerMeta; PolicyOwner is writable, while
                /// the similar-looking OwnerPolicy is read-only and has no listed values.
                /// </summary>
                public const string POLICY_OWNER_LOCAL = "local";
                public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
                public const string POLICY_OWNER_POLICY = "policy";
                /// <summary>
                /// Values listed for the read-only PostAction property.
                /// </summary>
                public const string POST_ACTION_NONE = "none";
                public const string POST_ACTION_REMOVE = "remove";
                /// <summary>
                /// PreservePooledValues accepts four spellings, two for each truth value, and
                /// stores them as strings; code reading it must treat "true" and "yes" alike and
                /// "false" and "no" alike, since bool.Parse would throw on "yes".
                /// </summary>
                public const string PRESERVE_POOLED_VALUES_FALSE = "false";
                public const string PRESERVE_POOLED_VALUES_NO = "no";
                public const string PRESERVE_POOLED_VALUES_TRUE = "true";
                public const string PRESERVE_POOLED_VALUES_YES = "yes";
                /// <summary>
                /// Transfer protocol values listed in ProtoMeta, including PROTO_NONE.
                /// </summary>
                public const string PROTO_FTP = "ftp";
                public const string PROTO_HTTP = "http";
                public const string PROTO_NFS_COPY = "nfs-copy";
                public const string PROTO_NONE = "none";
                public const string PROTO_SCP = "scp";
                public const string PROTO_SFTP = "sftp";
                public const string PROTO_TFTP = "tftp";
                /// <summary>
                /// Values listed for Type in TypeMeta.
                /// </summary>
                public const string TYPE_CONFIG_ALL = "config-all";
                public const string TYPE_CONFIG_LOGICAL = "config-logical";
                public const string TYPE_CONFIG_SYSTEM = "config-system";
                public const string TYPE_FULL_STATE = "full-state";
        #endregion
        #region Constructor
        
        /// <summary>
        /// Fields start at their defaults: null strings and zero numbers. Properties set afterwards
        /// flag dirty bits, while LoadFromXml fills fields without flagging them.
        /// </summary>
        public MgmtBackup()
        {
        }
        #endregion

        #region managed properties
        /// <summary>
        /// One dirty bit per field that can be written back, using bits 4 through 16 of dirtyMask0;
        /// bit 3 (8U) is used in FLD_MASK0 and WriteXml for the extra properties. A new writable
        /// field needs an unused bit here, a setter that sets it, a test in WriteXml and an entry
        /// in FLD_MASK0.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINSTATE = 1U << 4;
        private const UInt32 FLD_MASK0_CHILDACTION = 1U << 5;
        private const UInt32 FLD_MASK0_DESCR = 1U << 6;
        private const UInt32 FLD_MASK0_HOSTNAME = 1U << 7;
        private const UInt32 FLD_MASK0_JOB = 1U << 8;
        private const UInt32 FLD_MASK0_NAME = 1U << 9;
        private const UInt32 FLD_MASK0_POLICYOWNER = 1U << 10;
        private const UInt32 FLD_MASK0_PRESERVEPOOLEDVALUES = 1U << 11;
        private const UInt32 FLD_MASK0_PROTO = 1U << 12;
        private const UInt32 FLD_MASK0_PWD = 1U << 13;
        private const UInt32 FLD_MASK0_REMOTEFILE = 1U << 14;
        private const UInt32 FLD_MASK0_TYPE = 1U << 15;
        private const UInt32 FLD_MASK0_USER = 1U << 16;
        /// <summary>
        /// Union of every dirty bit this class writes, including the inherited DN, RN and STATUS
        /// masks and 8U. The class's own part covers bits 3 through 16: 0x1FFF0 for bits 4 to 16
        /// plus 8 gives 0x1FFF8, before the inherited masks are added.
        /// </summary>
        private const UInt32 FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | 8U | FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_HOSTNAME | FLD_MASK0_JOB | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_PRESERVEPOOLEDVALUES | FLD_MASK0_PROTO | FLD_MASK0_PWD | FLD_MASK0_REMOTEFILE | FLD_MASK0_TYPE | FLD_MASK0_USER
				;
        
        /// <summary>
        /// Marks all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Once IsDirty lets the write proceed, a WriteXml call with WriteXmlOption.Dirty then
            // emits every writable attribute and the extra properties, the same set any non-Dirty
            // write emits apart from the read-only fields written only under All.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        
        private string adminState;
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // The bit is set on every assignment, even when the new value equals the old one
                // or is null, so a following Dirty write sends adminState regardless.
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        /// <summary>
        /// Describes adminState for metadata lookups: property name, XML attribute name, type,
        /// version tag and read-write access, with the two ADMIN_STATE_ constants as its value set.
        /// The "0-4294967295" string is the same on every property meta in this class.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED, }, new string[] { "0-4294967295", });
        
        /// <summary>
        /// Read-only fields like this one have no setter and no dirty bit: only LoadFromXml assigns
        /// them, and WriteXml emits them only when the option is WriteXmlOption.All, so they are
        /// never sent on a Dirty write.
        /// </summary>
        private string backupstatus;
        public string Backupstatus
        {
            get
            {
                return this.backupstatus;
            }
        }
        /// <summary>
        /// Implicit access, matching the missing setter, with the four BACKUPSTATUS_ values as its
        /// value set.
        /// </summary>
        public static readonly UcsPropertyMeta BackupstatusMeta = new UcsPropertyMeta("Backupstatus", "backupstatus", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { BACKUPSTATUS_FAIL, BACKUPSTATUS_IN_PROGRESS, BACKUPSTATUS_NONE, BACKUPSTATUS_SUCCESS, }, new string[] { "0-4294967295", });
        
        /// <summary>
        /// ChildAction has a dirty bit and is written on Dirty writes like the public writable
        /// fields, but it is reachable only from derived types and this assembly, and this class
        /// declares no property meta for it.
        /// </summary>
        private string childAction;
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
        
        private string descr;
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
        /// The Descr pattern allows 0 to 256 characters from the listed class: letters, digits,
        /// space and the listed punctuation. "nightly backup" fits; a value with a double quote, an
        /// apostrophe or a non-ASCII letter does not, as those are outside the class. The setter
        /// does not apply this pattern itself.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295", });
        
        /// <summary>
        /// Dn and Rn have metas but no property or field in this class; dn and rn are inherited,
        /// written through FLD_MASK0_DN and FLD_MASK0_RN, and filled by LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0U, FLD_MASK0_JOB, null, new string[] {}, new string[] { "0-4294967295", });
        
        /// <summary>
        /// The Fsm fields carry the state-machine attributes reported in XML. Each is read-only and
        /// visible only to derived types and this assembly, has no property meta in this class, and
        /// is written only in a WriteXmlOption.All write.
        /// </summary>
        private string fsmDescr;
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr;
            }
        }
        
        private string fsmPrev;
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }
        
        /// <summary>
        /// Stored as a byte, so LoadFromXml accepts 0 to 255; a value such as "300" or "abc" makes
        /// XmlConvert.ToByte throw, and the catch keeps the raw text in xtraProperty under
        /// "FsmProgr" while this field keeps its earlier value.
        /// </summary>
        private byte fsmProgr;
        protected internal byte FsmProgr
        {
            get
            {
                return this.fsmProgr;
            }
        }
        
        private string fsmRmtInvErrCode;
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }
        
        private string fsmRmtInvErrDescr;
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }
        
        private string fsmRmtInvRslt;
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }
        
        private string fsmStageDescr;
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }
        
        private string fsmStamp;
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }
        
        private string fsmStatus;
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }
        
        /// <summary>
        /// Also a byte; the same parse and fallback rules as FsmProgr apply, with the key "FsmTry".
        /// </summary>
        private byte fsmTry;
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }
        
        private string hostname;
        public string Hostname
        {
            get
            {
                return this.hostname;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_HOSTNAME;
                this.hostname = value;
            }
        }
        /// <summary>
        /// Naming access: the hostname is the variable part of the relative name that MakeRn
        /// builds. The Hostname setter does not update the inherited rn or dn, so they must be
        /// rebuilt separately when the hostname changes.
        /// </summary>
        public static readonly UcsPropertyMeta HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295", });
        
        private string intId;
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        
        private string job;
        public string Job
        {
            get
            {
                return this.job;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_JOB;
                this.job = value;
            }
        }
        /// <summary>
        /// Create-only access with "immediate" as the only listed value.
        /// </summary>
        public static readonly UcsPropertyMeta JobMeta = new UcsPropertyMeta("Job", "job", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { JOB_IMMEDIATE, }, new string[] { "0-4294967295", });
        
        /// <summary>
        /// Read-only count parsed with XmlConvert.ToUInt32, so 0 to 4294967295 is accepted; a
        /// negative or non-numeric attribute ends up in xtraProperty as "MaxFiles".
        /// </summary>
        private uint maxFiles;
        public uint MaxFiles
        {
            get
            {
                return this.maxFiles;
            }
        }
        public static readonly UcsPropertyMeta MaxFilesMeta = new UcsPropertyMeta("MaxFiles", "maxFiles", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] { "0-4294967295", });
        
        private string name;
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
        /// The Name pattern allows up to 16 characters from hyphen, dot, colon, underscore, letters
        /// and digits. "cfg-01" fits; "my backup" fails on the space, and a 17-character name fails
        /// on length. Access is create-only.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295", });
        
        private string ownerPolicy;
        public string OwnerPolicy
        {
            get
            {
                return this.ownerPolicy;
            }
        }
        /// <summary>
        /// Implicit access matches OwnerPolicy having only a getter.
        /// </summary>
        public static readonly UcsPropertyMeta OwnerPolicyMeta = new UcsPropertyMeta("OwnerPolicy", "ownerPolicy", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0U, FLD_MASK0_JOB, null, new string[] {}, new string[] { "0-4294967295", });
        
        private uint policyLevel;
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 in LoadFromXml and written back with XmlConvert.ToString
        /// only under All.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] { "0-4294967295", });
        
        private string policyOwner;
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
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY, }, new string[] { "0-4294967295", });
        
        private string postAction;
        public string PostAction
        {
            get
            {
                return this.postAction;
            }
        }
        public static readonly UcsPropertyMeta PostActionMeta = new UcsPropertyMeta("PostAction", "postAction", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { POST_ACTION_NONE, POST_ACTION_REMOVE, }, new string[] { "0-4294967295", });
        
        private string preservePooledValues;
        public string PreservePooledValues
        {
            get
            {
                return this.preservePooledValues;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PRESERVEPOOLEDVALUES;
                this.preservePooledValues = value;
            }
        }
        /// <summary>
        /// The value set lists all four spellings, so metadata checks accept any of them.
        /// </summary>
        public static readonly UcsPropertyMeta PreservePooledValuesMeta = new UcsPropertyMeta("PreservePooledValues", "preservePooledValues", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { PRESERVE_POOLED_VALUES_FALSE, PRESERVE_POOLED_VALUES_NO, PRESERVE_POOLED_VALUES_TRUE, PRESERVE_POOLED_VALUES_YES, }, new string[] { "0-4294967295", });
        
        private string proto;
        public string Proto
        {
            get
            {
                return this.proto;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PROTO;
                this.proto = value;
            }
        }
        public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { PROTO_FTP, PROTO_HTTP, PROTO_NFS_COPY, PROTO_NONE, PROTO_SCP, PROTO_SFTP, PROTO_TFTP, }, new string[] { "0-4294967295", });
        
        /// <summary>
        /// Pwd is held and written as plain text like any other attribute; a non-Dirty write always
        /// emits it, and a Dirty write emits it only after the setter or MarkDirty sets its bit.
        /// </summary>
        private string pwd;
        public string Pwd
        {
            get
            {
                return this.pwd;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_PWD;
                this.pwd = value;
            }
        }
        public static readonly UcsPropertyMeta PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0U, FLD_MASK0_DESCR, null, new string[] {}, new string[] { "0-4294967295", });
        
        private string remoteFile;
        public string RemoteFile
        {
            get
            {
                return this.remoteFile;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_REMOTEFILE;
                this.remoteFile = value;
            }
        }
        public static readonly UcsPropertyMeta RemoteFileMeta = new UcsPropertyMeta("RemoteFile", "remoteFile", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 1U, FLD_MASK0_HOSTNAME, null, new string[] {}, new string[] { "0-4294967295", });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0U, FLD_MASK0_JOB, null, new string[] {}, new string[] { "0-4294967295", });
        
        private string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        /// <summary>
        /// Matched against the whole value, the Sacl pattern allows up to four comma-terminated
        /// items from none, del, mod, addchild and cascade, then at most one more without a comma;
        /// "del,mod,addchild" fits, while "del,,mod" does not because an empty item is not allowed.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295", });
        
        /// <summary>
        /// Matched against the whole value, the Status pattern allows up to three comma-terminated
        /// items from removed, created, modified and deleted plus one final item, so at most four;
        /// "created,modified" fits. The status field is inherited and written through
        /// FLD_MASK0_STATUS.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295", });
        
        private string type;
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { TYPE_CONFIG_ALL, TYPE_CONFIG_LOGICAL, TYPE_CONFIG_SYSTEM, TYPE_FULL_STATE, }, new string[] { "0-4294967295", });
        
        private string user;
        public string User
        {
            get
            {
                return this.user;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_USER;
                this.user = value;
            }
        }
        public static readonly UcsPropertyMeta UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0U, 510U, null, new string[] {}, new string[] { "0-4294967295", });
        #endregion

        #region Child Management
        /// <summary>
        /// Global helper to add children to managed object.
        /// </summary>
        /// <param name="mo">UCS Managed Object</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection, the same one LoadFromXml fills from
            // nested elements; no dirty bit of this object is set here.
            child.Add(mo);
        }
        #endregion

        #region XML Read 
        /// <summary>
        /// Writes the element under its own tag name, mgmtBackup; the overload below lets a caller
        /// choose another element name for the same attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "mgmtBackup", option);
        }

        /// <summary>
        /// A field with a dirty bit is written unless the option is Dirty and its bit is clear; a
        /// read-only field is written only when the option is All. With Descr and Proto set on a
        /// new object, dirtyMask0 holds 0x40 | 0x1000 = 0x1040, and a Dirty write emits descr and
        /// proto among this class's own fields and skips the rest.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object returns before WriteStartElement, so nothing at
            // all is emitted for it, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
                w.WriteAttributeString("adminState", this.adminState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("backupstatus", this.backupstatus);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            // Numeric fields go through XmlConvert.ToString, giving invariant text that
            // XmlConvert.ToByte reads back in LoadFromXml; an fsmProgr of 42 becomes "42".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString((System.Byte)this.fsmProgr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmTry", XmlConvert.ToString((System.Byte)this.fsmTry));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOSTNAME) != 0)
                w.WriteAttributeString("hostname", this.hostname);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_JOB) != 0)
                w.WriteAttributeString("job", this.job);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxFiles", XmlConvert.ToString((System.UInt32)this.maxFiles));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerPolicy", this.ownerPolicy);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString((System.UInt32)this.policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("postAction", this.postAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRESERVEPOOLEDVALUES) != 0)
                w.WriteAttributeString("preservePooledValues", this.preservePooledValues);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROTO) != 0)
                w.WriteAttributeString("proto", this.proto);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PWD) != 0)
                w.WriteAttributeString("pwd", this.pwd);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REMOTEFILE) != 0)
                w.WriteAttributeString("remoteFile", this.remoteFile);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
                w.WriteAttributeString("type", this.type);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_USER) != 0)
                w.WriteAttributeString("user", this.user);
            // Extra properties are written on any non-Dirty write, and on a Dirty write only when
            // bit 8U is set, which MarkDirty does through FLD_MASK0; no property setter here sets
            // it.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8U) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    // LoadFromXml stored these keys with the first letter raised, so lowering it
                    // restores the attribute name: an unknown attribute "newField" is kept as
                    // "NewField" and written back as "newField".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, since XmlWriter rejects attributes once
            // child content has started, and the element is closed only after them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on a mgmtBackup element. Attributes are copied straight into fields,
        /// bypassing the setters, and nothing here touches dirtyMask0, so a following Dirty write
        /// sends only later edits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes: IsEmptyElement is meaningful only on the
            // element node and reports false on an attribute, which would make the child loop read
            // past an empty element into the nodes after it.
            var contentEmpty = r.IsEmptyElement;
            // The handle is stored before any children are built, and the same handle is passed to
            // each child's LoadFromXml.
            SetHandle(handle);
            // Visits each attribute once; the switch keys are case-sensitive, so "AdminState" with
            // a capital A is not matched and goes to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                // The try covers the numeric conversions: a FormatException or OverflowException
                // from XmlConvert lands in the catch below.
                try{
                    switch (r.Name)
                    {
                    case "adminState":
            
                        this.adminState = r.Value;
                        break;
            
                    case "backupstatus":
            
            this.backupstatus = r.Value;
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
            
                    case "fsmDescr":
            
                this.fsmDescr = r.Value;
                        break;
            
                    case "fsmPrev":
            
                this.fsmPrev = r.Value;
                        break;
            
                    case "fsmProgr":
            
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
            
                    case "hostname":
            
                        this.hostname = r.Value;
                        break;
            
                    case "intId":
            
                this.intId = r.Value;
                        break;
            
                    case "job":
            
                        this.job = r.Value;
                        break;
            
                    case "maxFiles":
            
                this.maxFiles = XmlConvert.ToUInt32(r.Value);
                        break;
            
                    case "name":
            
                        this.name = r.Value;
                        break;
            
                    case "ownerPolicy":
            
                this.ownerPolicy = r.Value;
                        break;
            
                    case "policyLevel":
            
                this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
            
                    case "policyOwner":
            
                        this.policyOwner = r.Value;
                        break;
            
                    case "postAction":
            
                this.postAction = r.Value;
                        break;
            
                    case "preservePooledValues":
            
                        this.preservePooledValues = r.Value;
                        break;
            
                    case "proto":
            
                        this.proto = r.Value;
                        break;
            
                    case "pwd":
            
                        this.pwd = r.Value;
                        break;
            
                    case "remoteFile":
            
                        this.remoteFile = r.Value;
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
            
                    case "type":
            
                        this.type = r.Value;
                        break;
            
                    case "user":
            
                        this.user = r.Value;
                        break;
            
                        default:
                            // Unknown attributes are kept with their first letter raised so
                            // WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }}
                catch
                {
                    // A failed conversion keeps the raw text the same way as an unknown attribute,
                    // so the value survives a round trip while the typed field keeps its previous
                    // value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                };
            }
            // An element written as a self-closing tag has no content or end tag, so reading
            // further would consume nodes that belong to the parent.
            if (contentEmpty) return;
            // Reads nested nodes until this element's end tag; text, comments and whitespace are
            // skipped because only Element and EndElement are handled.
            while (r.Read())
            {
                // Breaking here leaves the reader on this element's end tag, so the caller's next
                // Read moves past it; a child loaded by this same method leaves the reader the
                // same way before this loop continues.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Creates the child from the element name and adds it to the collection before
                    // loading it, passing the reader while it is still on the child's element
                    // node.
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
          }
        }
        #endregion
        /// <summary>
        /// Lists the single privilege "admin", the same list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"}; 
        /// <summary>
        /// Builds the relative name by prefixing "backup-": MakeRn("nas1") returns "backup-nas1",
        /// and a null hostname yields just "backup-" because String.Format formats a null argument
        /// as empty. This matches the "backup-[Hostname]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string hostname)
        {
            return String.Format("backup-{0}", hostname);
        }

        #region Inner Classes
        /// <summary>
        /// Config information for MO.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtBackup", "mgmtBackup", "backup-[Hostname]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"EventInst", "FaultInst", "MgmtBackupFsm", "MgmtBackupFsmTask", }, new string[] {"admin"}, new UcsPropertyMeta[] { AdminStateMeta, BackupstatusMeta, DescrMeta, DnMeta, HostnameMeta, JobMeta, MaxFilesMeta, NameMeta, OwnerPolicyMeta, PolicyLevelMeta, PolicyOwnerMeta, PostActionMeta, PreservePooledValuesMeta, ProtoMeta, PwdMeta, RemoteFileMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, UserMeta, });
        #endregion
    }
    #endregion
}
