/*
 * Models one managed object of class sysdebugManualCoreFileExportTarget. String constants list the
 * values its properties accept, static metadata describes each property, and private fields hold
 * the values read from or written to XML. LoadFromXml fills the fields from an element's
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * through ClassFactory from nested elements. Public setters record each change as a bit in the
 * inherited dirtyMask0. WriteXml reads that mask, so the Dirty option emits only changed
 * attributes, while All also emits the read-only and FSM fields. MakeRn builds the relative name
 * from a hostname.
 */
using System;
using System.Xml;
using System.IO;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SysdebugManualCoreFileExportTarget : FenvezoManagedObject
    {


        /// <summary>
        /// Allowed adminState values; AdminStateMeta below lists exactly these two as its allowed
        /// set.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// Allowed exportStatus values, the same pair that ExportStatusMeta restricts the property
        /// to.
        /// </summary>
        public const string EXPORT_STATUS_FAILURE = "failure";
        public const string EXPORT_STATUS_SUCCESS = "success";
        /// <summary>
        /// Values for fsmPrev; they are the same strings as the FSM_STATUS constants further down,
        /// so one stage name can appear in either field.
        /// </summary>
        public const string FSM_PREV_EXPORT_BEGIN = "ExportBegin";
        public const string FSM_PREV_EXPORT_EXECUTE = "ExportExecute";
        public const string FSM_PREV_EXPORT_FAIL = "ExportFail";
        public const string FSM_PREV_EXPORT_SUCCESS = "ExportSuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Code strings that fsmRmtInvErrCode may carry. No metadata entry in this class refers to
        /// them, and LoadFromXml stores whatever string arrives without checking it against this
        /// list.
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
        /// Counterpart of the error codes above for the case with no error code.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Literal for the fsmStamp field; like the other FSM values it is only stored and written
        /// back, never compared in this class.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_EXPORT_BEGIN = "ExportBegin";
        public const string FSM_STATUS_EXPORT_EXECUTE = "ExportExecute";
        public const string FSM_STATUS_EXPORT_FAIL = "ExportFail";
        public const string FSM_STATUS_EXPORT_SUCCESS = "ExportSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Literal for the intId field, which is read-only to callers and written only with the All
        /// option.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed policyOwner values, the three entries in PolicyOwnerMeta's allowed list.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Allowed postAction values; PostActionMeta writes the first one as the literal "none",
        /// which equals POST_ACTION_NONE.
        /// </summary>
        public const string POST_ACTION_NONE = "none";
        public const string POST_ACTION_REMOVE = "remove";
        /// <summary>
        /// Allowed proto values. ProtoMeta lists all seven, with "none" written as a literal that
        /// equals PROTO_NONE.
        /// </summary>
        public const string PROTO_FTP = "ftp";
        public const string PROTO_HTTP = "http";
        public const string PROTO_NFS_COPY = "nfs-copy";
        public const string PROTO_NONE = "none";
        public const string PROTO_SCP = "scp";
        public const string PROTO_SFTP = "sftp";
        public const string PROTO_TFTP = "tftp";

        /// <summary>
        /// dirtyMask0 bits owned by this class. They start at 0x10 because WriteXml uses 0x1 for
        /// dn, 0x2 for rn, 0x4 for status and 0x8 for xtraProperty. Each setter ORs in its own bit:
        /// setting Descr and then Port leaves 0x20 | 0x400 = 0x420.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_HOSTNAME = 0x40u;
        private const uint FLD_MASK0_NAME = 0x80u;
        private const uint FLD_MASK0_PATH = 0x100u;
        private const uint FLD_MASK0_POLICYOWNER = 0x200u;
        private const uint FLD_MASK0_PORT = 0x400u;
        private const uint FLD_MASK0_POSTACTION = 0x800u;
        /// <summary>
        /// Union of all twelve bits from 0x1 through 0x800 (0xfff is twelve set bits), so it covers
        /// the four shared low bits as well as the eight named ones above.
        /// </summary>
        private const uint FLD_MASK0 = 0xfffu;

        /// <summary>
        /// Sets every bit at once. A following WriteXml with the Dirty option then passes the
        /// IsDirty check and writes each mask-guarded attribute, as if every settable field had
        /// just been assigned. Read-only fields are still not written in that mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// As in every entry here except PortMeta, the last argument is the range string
        /// 0-4294967295, the full uint span. The allowed-values array restricts adminState to
        /// disabled or enabled.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ADMIN_STATE_DISABLED,ADMIN_STATE_ENABLED}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Descr accepts 0 to 256 characters drawn from space, the listed punctuation marks,
        /// letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly UcsPropertyMeta ExportFailureReasonMeta = new UcsPropertyMeta("ExportFailureReason", "exportFailureReason", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// ExportStatus is limited to the two EXPORT_STATUS constants, failure and success.
        /// </summary>
        public static readonly UcsPropertyMeta ExportStatusMeta = new UcsPropertyMeta("ExportStatus", "exportStatus", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{EXPORT_STATUS_FAILURE,EXPORT_STATUS_SUCCESS}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Hostname is marked with Create access. It is the value substituted into the
        /// export-to-[Hostname] rn pattern in Meta, which MakeRn reproduces.
        /// </summary>
        public static readonly UcsPropertyMeta HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Name is the naming property; its pattern allows 0 to 16 characters of hyphen, dot,
        /// colon, underscore, letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly UcsPropertyMeta PathMeta = new UcsPropertyMeta("Path", "path", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"}); 
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{POLICY_OWNER_LOCAL,POLICY_OWNER_PENDING_POLICY,POLICY_OWNER_POLICY}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Port is the one property whose range string is 0-65535 rather than the full uint span.
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-65535"}); 
        public static readonly UcsPropertyMeta PostActionMeta = new UcsPropertyMeta("PostAction", "postAction", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"none",POST_ACTION_REMOVE}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Proto is restricted to the seven PROTO values.
        /// </summary>
        public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{PROTO_FTP,PROTO_HTTP,PROTO_NFS_COPY,"none",PROTO_SCP,PROTO_SFTP,PROTO_TFTP}, new string[]{"0-4294967295"}); 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Sacl matches up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade. For example, "mod,del,cascade" matches, and so does an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"}); 
        /// <summary>
        /// Status matches up to four comma-separated tokens from removed, created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}); 

        /// <summary>
        /// Class-level metadata. It ties the class name, the element name that WriteXml uses, and
        /// the rn pattern export-to-[Hostname] to the sixteen property entries above. The second
        /// name array repeats the AccessPrivilege values. childAction, intId and the fsm fields
        /// have no property entry; they exist only as fields and as XML attributes.
        /// </summary>
        public readonly static UcsMoMeta Meta = new UcsMoMeta("SysdebugManualCoreFileExportTarget", "sysdebugManualCoreFileExportTarget", "export-to-[Hostname]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[]{"EventInst", "FaultInst", "SysdebugManualCoreFileExportTargetFsm", "SysdebugManualCoreFileExportTargetFsmTask"}, new string[]{"admin", "operations"}, new UcsPropertyMeta[] { AdminStateMeta , DescrMeta , DnMeta , ExportFailureReasonMeta , ExportStatusMeta , HostnameMeta , NameMeta , PathMeta , PolicyLevelMeta , PolicyOwnerMeta , PortMeta , PostActionMeta , ProtoMeta , RnMeta , SaclMeta , StatusMeta }); 

        /// <summary>
        /// Backing fields for the XML attributes. LoadFromXml assigns them directly and bypasses
        /// the setters, so parsing leaves dirtyMask0 untouched.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string exportFailureReason;
        private string exportStatus;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Byte fields are parsed with XmlConvert.ToByte, so only 0 to 255 is accepted; any other
        /// text goes to xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string hostname;
        private string intId;
        private string name;
        private string path;
        /// <summary>
        /// uint fields are parsed with XmlConvert.ToUInt32; negative or non-numeric text throws and
        /// goes to xtraProperty.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string postAction;
        private string proto;
        private string sacl;

            /// <summary>
            /// The same two privilege names that are passed to Meta.
            /// </summary>
            public static string[] AccessPrivilege = { "admin", "operations"};
    
        /// <summary>
        /// Read-only to callers. adminState changes only through LoadFromXml, and WriteXml emits it
        /// only with the All option.
        /// </summary>
        public string AdminState { get { return adminState; } }

        /// <summary>
        /// The setter sets bit 0x10 even when the value is unchanged, so assigning the same string
        /// still puts childAction into a Dirty write.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        /// <summary>
        /// Marks bit 0x20 so that a Dirty write includes descr.
        /// </summary>
        public string Descr
        {
            get { return descr; }
            set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; }
        }

        /// <summary>
        /// Export result fields have no setter; they are filled from XML and written back only with
        /// All.
        /// </summary>
        public string ExportFailureReason { get { return exportFailureReason; } }

        public string ExportStatus { get { return exportStatus; } }

        /// <summary>
        /// The FSM properties are protected internal and getter-only. Their values come only from
        /// LoadFromXml and are written back only with the All option.
        /// </summary>
        protected internal string FsmDescr { get { return fsmDescr; } }

        protected internal string FsmPrev { get { return fsmPrev; } }

        protected internal byte FsmProgr { get { return fsmProgr; } }

        protected internal string FsmRmtInvErrCode { get { return fsmRmtInvErrCode; } }

        protected internal string FsmRmtInvErrDescr { get { return fsmRmtInvErrDescr; } }

        protected internal string FsmRmtInvRslt { get { return fsmRmtInvRslt; } }

        protected internal string FsmStageDescr { get { return fsmStageDescr; } }

        protected internal string FsmStamp { get { return fsmStamp; } }

        protected internal string FsmStatus { get { return fsmStatus; } }

        protected internal byte FsmTry { get { return fsmTry; } }

        /// <summary>
        /// Changing Hostname does not update rn or dn. Those are separate fields guarded by bits
        /// 0x2 and 0x1, and MakeRn has to be called to derive a matching rn.
        /// </summary>
        public string Hostname
        {
            get { return hostname; }
            set { hostname = value; dirtyMask0 |= FLD_MASK0_HOSTNAME; }
        }

        /// <summary>
        /// Getter only; intId is filled by LoadFromXml and written only with All.
        /// </summary>
        protected internal string IntId { get { return intId; } }

        /// <summary>
        /// Sets bit 0x80, so a Dirty write includes name.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
        }

        /// <summary>
        /// Sets bit 0x100, so a Dirty write includes path.
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; dirtyMask0 |= FLD_MASK0_PATH; }
        }

        /// <summary>
        /// No setter, so policyLevel can't be marked dirty; it is written only with All.
        /// </summary>
        public uint PolicyLevel { get { return policyLevel; } }

        /// <summary>
        /// Sets bit 0x200, so a Dirty write includes policyOwner.
        /// </summary>
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; }
        }

        /// <summary>
        /// Sets bit 0x400. WriteXml writes the value through XmlConvert.ToString as plain digits,
        /// so 22 becomes "22".
        /// </summary>
        public uint Port
        {
            get { return port; }
            set { port = value; dirtyMask0 |= FLD_MASK0_PORT; }
        }

        /// <summary>
        /// Sets bit 0x800, the highest bit covered by FLD_MASK0.
        /// </summary>
        public string PostAction
        {
            get { return postAction; }
            set { postAction = value; dirtyMask0 |= FLD_MASK0_POSTACTION; }
        }

        /// <summary>
        /// No setter, so proto can't be marked dirty and WriteXml writes it only with All.
        /// </summary>
        public string Proto { get { return proto; } }

        /// <summary>
        /// No setter; sacl is written only with All.
        /// </summary>
        public string Sacl { get { return sacl; } }

        #region Constructor

	static SysdebugManualCoreFileExportTarget()
    {

    }

        #endregion


        #region ManagedObject Members

        /// <summary>
        /// Appends to the inherited child list, the same list that LoadFromXml fills from nested
        /// elements. The cast throws InvalidCastException for a ManagedObject that isn't a UcsBase.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes under the class's own element name. Calling the overload below with another
        /// localName writes the same attributes under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "sysdebugManualCoreFileExportTarget", option);
        }
        /// <summary>
        /// Each attribute belongs to one of two groups. Settable ones are written for any option
        /// other than Dirty, or under Dirty when their dirtyMask0 bit is set. Read-only and FSM
        /// ones are written only with All. For example, with Dirty and a mask of only 0x400, the
        /// element carries just port, followed by whatever childWriteXml writes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Skips the whole element, children included, when nothing is dirty; IsDirty comes
            // from the base class.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // adminState has no setter and no mask bit, so only the All option writes it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            // Within this class, the bit is set only by the ChildAction setter or by MarkDirty.
            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_CHILDACTION & dirtyMask0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_DESCR & dirtyMask0)))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // dn, rn and status use the shared low bits 0x1, 0x2 and 0x4. Within this class, only
            // MarkDirty sets those bits.
            if (option != WriteXmlOption.Dirty || (0 != (0x1u & dirtyMask0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("exportFailureReason", this.exportFailureReason);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("exportStatus", this.exportStatus);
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
                // XmlConvert writes culture-independent digits, the same form that
                // XmlConvert.ToByte expects when LoadFromXml reads the value back.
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

            // hostname is emitted whenever bit 0x40 is set, regardless of rn. A Dirty write after
            // changing Hostname therefore sends the new hostname but no rn unless bit 0x2 is also
            // set.
            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_HOSTNAME & dirtyMask0)))
            {
                w.WriteAttributeString("hostname", this.hostname);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_NAME & dirtyMask0)))
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_PATH & dirtyMask0)))
            {
                w.WriteAttributeString("path", this.path);
            }

            if (option == WriteXmlOption.All)
            {
                // policyLevel is numeric and goes through XmlConvert so that it round-trips with
                // ToUInt32 on load.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_POLICYOWNER & dirtyMask0)))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_PORT & dirtyMask0)))
            {
                // port is written whenever its bit is set, or for any option other than Dirty.
                w.WriteAttributeString("port", XmlConvert.ToString(this.port));
            }

            if (option != WriteXmlOption.Dirty || (0 != (FLD_MASK0_POSTACTION & dirtyMask0)))
            {
                w.WriteAttributeString("postAction", this.postAction);
            }

            if (option == WriteXmlOption.All)
            {
                // proto is read-only, so only All writes it.
                w.WriteAttributeString("proto", this.proto);
            }

            if (option != WriteXmlOption.Dirty || (0 != (0x2u & dirtyMask0)))
            {
                // rn is guarded by the shared bit 0x2, not by the Hostname bit.
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (0 != (0x4u & dirtyMask0)))
            {
                // status is guarded by the shared bit 0x4.
                w.WriteAttributeString("status", this.status);
            }

            // Extra attributes collected by LoadFromXml share bit 0x8. They are written back with
            // the first letter lowered, which reverses the raising done on load: an unknown
            // attribute fooBar is stored as FooBar and written again as fooBar.
            if (option != WriteXmlOption.Dirty || (0 != (0x8u & dirtyMask0)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    string x = CoreUtils.FirstCharLower(key);
                    w.WriteAttributeString(x, xtraProperty[key]);
                }
            }
        // Children are written inside this element, before its end tag, with the same option that
        // was passed in.
        childWriteXml(w, option);
        w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes first and then, unless the element is empty, reads nested elements as
        /// children until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored on this object and is also passed to every child created below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Known names go straight to their fields without any check against the
                // allowed-value lists above; numeric ones are converted with XmlConvert.
                switch (r.Name)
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

                    case "exportFailureReason":
                        this.exportFailureReason = r.Value;
                        break;

                    case "exportStatus":
                        this.exportStatus = r.Value;
                        break;

                    case "fsmDescr":
                        this.fsmDescr = r.Value;
                        break;

                    case "fsmPrev":
                        this.fsmPrev = r.Value;
                        break;

                    case "fsmProgr":
                        // Text outside 0..255 or with non-digits makes ToByte throw, and the catch
                        // turns that into an xtraProperty entry. For example, fsmProgr="300"
                        // leaves fsmProgr at its previous value and stores FsmProgr=300.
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

                    case "name":
                        this.name = r.Value;
                        break;

                    case "path":
                        this.path = r.Value;
                        break;

                    case "policyLevel":
                        // A failed conversion, such as "-1" or "abc", is handled by the catch the
                        // same way as for the byte fields.
                        this.policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "policyOwner":
                        this.policyOwner = r.Value;
                        break;

                    case "port":
                        // Any value that fits a uint is accepted here; the 0-65535 range in
                        // PortMeta is not checked.
                        this.port = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "postAction":
                        this.postAction = r.Value;
                        break;

                    case "proto":
                        this.proto = r.Value;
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

                    // Unrecognised attributes are kept rather than dropped. They are keyed by name
                    // with the first letter raised, so that WriteXml can write them back.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (System.Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag to consume, so reading stops after
            // its attributes.
            if (isEmpty) return;

            // Reads the element's content. Text, whitespace and other non-element nodes are
            // skipped, and the loop returns at the first EndElement it sees. Each child's
            // LoadFromXml must therefore consume its own subtree, so that the end tag reached here
            // belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class through ClassFactory. The child is added
                    // to the list before it loads, and it receives the same reader and handle.
                    var ManagedObject = ClassFactory.CreateObject(r.Name);
                    child.Add(ManagedObject);
                    ManagedObject.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Builds the relative name from the export-to-[Hostname] pattern in Meta: hostname srv1
        /// gives export-to-srv1. A null hostname concatenates as an empty string, which gives
        /// export-to-.
        /// </summary>
        public static string MakeRn(string hostname)
        {
            string rn = "export-to-" + hostname;
            return rn;
        }

        #endregion

    }
}
