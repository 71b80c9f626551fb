/*
 * Holds one core-file export target as a managed object that round-trips through XML. LoadFromXml
 * fills every backing field straight from element attributes and builds child objects from nested
 * elements. The public setters record which writable fields changed in the bit mask dirtyMask0,
 * and WriteXml reads that mask to choose attributes. In Dirty mode it emits only changed fields,
 * under All it adds the read-only FSM and status fields, and any other option emits only the
 * writable set. The static constructor builds one property descriptor per XML attribute plus a
 * class descriptor that ties them together.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{

    /// <summary>
    /// core file exporting target MO
    /// </summary>
    public class SysdebugAutoCoreFileExportTarget : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed adminState values, listed as the permitted values in AdminStateMeta. The setter
        /// does not check against them, so any string is stored and written back.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        /// <summary>
        /// Values of the read-only exportStatus attribute, as listed in ExportStatusMeta; the field
        /// is set only by LoadFromXml.
        /// </summary>
        public const string EXPORT_STATUS_FAILURE = "failure";
        public const string EXPORT_STATUS_SUCCESS = "success";
        /// <summary>
        /// Values for the read-only fsmPrev attribute; each string is the same as its FSM_STATUS_
        /// counterpart, so a value read from either field compares equal to either constant.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_BEGIN = "ConfigureBegin";
        public const string FSM_PREV_CONFIGURE_FAIL = "ConfigureFail";
        public const string FSM_PREV_CONFIGURE_LOCAL = "ConfigureLocal";
        public const string FSM_PREV_CONFIGURE_PEER = "ConfigurePeer";
        public const string FSM_PREV_CONFIGURE_SUCCESS = "ConfigureSuccess";

        /// <summary>
        /// The "nop" entry shared by the fsmPrev and fsmStatus value sets.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error-code strings for the fsmRmtInvErrCode attribute. LoadFromXml stores that
        /// attribute's text unchanged, so comparisons against these constants are exact and
        /// case-sensitive.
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
        /// The no-error value of fsmRmtInvErrCode; its text is the same as INT_ID_NONE,
        /// POST_ACTION_NONE and PROTO_NONE.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// The fsmStamp value meaning no stamp; fsmStamp is otherwise a free string read from XML.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Values for the read-only fsmStatus attribute; they repeat the FSM_PREV_ strings one for
        /// one.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_BEGIN = "ConfigureBegin";
        public const string FSM_STATUS_CONFIGURE_FAIL = "ConfigureFail";
        public const string FSM_STATUS_CONFIGURE_LOCAL = "ConfigureLocal";
        public const string FSM_STATUS_CONFIGURE_PEER = "ConfigurePeer";
        public const string FSM_STATUS_CONFIGURE_SUCCESS = "ConfigureSuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The "none" value of the read-only intId attribute.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// PolicyOwner values, listed as the permitted values in PolicyOwnerMeta; the PolicyOwner
        /// setter stores any string without checking it.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// PostAction values, matching the list given to PostActionMeta.
        /// </summary>
        public const string POST_ACTION_NONE = "none";
        public const string POST_ACTION_REMOVE = "remove";
        /// <summary>
        /// Transfer protocol values accepted by ProtoMeta. Proto has no setter, so it only changes
        /// through LoadFromXml.
        /// </summary>
        public const string PROTO_FTP = "ftp";
        public const string PROTO_HTTP = "http";
        public const string PROTO_NFS_COPY = "nfs-copy";
        public const string PROTO_NONE = "none";
        public const string PROTO_SCP = "scp";
        public const string PROTO_SFTP = "sftp";
        public const string PROTO_TFTP = "tftp";
        /// <summary>
        /// Dirty bits for the nine writable fields, from bit 4 to bit 12. WriteXml tests bits 0 to
        /// 3 with the literals 1u, 2u, 4u and 8u, for dn, rn, status and the extra attributes, so
        /// these masks start above them.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
        private const uint FLD_MASK0_DESCR = (uint)1 << 6;
        private const uint FLD_MASK0_HOSTNAME = (uint)1 << 7;
        private const uint FLD_MASK0_NAME = (uint)1 << 8;
        private const uint FLD_MASK0_PATH = (uint)1 << 9;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 10;
        private const uint FLD_MASK0_PORT = (uint)1 << 11;
        private const uint FLD_MASK0_POSTACTION = (uint)1 << 12;
        /// <summary>
        /// All thirteen low bits set: (1 &lt;&lt; 13) - 1 = 0x1FFF, which spans bits 0 to 12. That
        /// covers the four literal bits and the nine field bits, so MarkDirty flags every writable
        /// attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1 << 13) - 1;
        /// <summary>
        /// Property descriptors, all assigned once in the static constructor; each pairs a property
        /// name with its XML attribute name and value rules.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta ExportFailureReasonMeta;
        public static readonly UcsPropertyMeta ExportStatusMeta;
        public static readonly UcsPropertyMeta HostnameMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PathMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta PortMeta;
        public static readonly UcsPropertyMeta PostActionMeta;
        public static readonly UcsPropertyMeta ProtoMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Class-level descriptor, also built in the static constructor, that bundles the property
        /// descriptors above.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing fields. Writable ones also change through setters that mark dirty bits, while
        /// the FSM, export-status, intId, policyLevel, proto and sacl fields are filled only by
        /// LoadFromXml.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string exportFailureReason;
        private string exportStatus;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so only 0 to 255 is accepted. An attribute such as "300"
        /// overflows, and the raw text ends up in xtraProperty while this field keeps its prior
        /// value.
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
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric attribute is routed to
        /// xtraProperty instead.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        /// <summary>
        /// Holds any uint. The 1 to 65535 range exists only in PortMeta, and neither the setter nor
        /// LoadFromXml applies it.
        /// </summary>
        private uint port;
        private string postAction;
        private string proto;
        private string sacl;
        /// <summary>
        /// Privilege names assigned in the static constructor; they repeat the privilege list given
        /// to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        #region Managed Object Methods
        
        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so afterwards a Dirty-mode WriteXml
        /// emits dn, rn, status, the extra attributes and all nine writable fields, whatever had
        /// been set before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property methods
        
        /// <summary>
        /// AdminState property.
        /// </summary>
        #region Property - AdminState
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            // OR-ing in this field's bit leaves other pending bits intact, so several setter calls
            // accumulate into one Dirty-mode write; the value is stored without validation.
            set
            {
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        #endregion

        /// <summary>
        /// ChildAction property.
        /// </summary>
        #region Property - ChildAction
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            // Marks childAction dirty; this property is protected internal, so outside the
            // assembly only derived types can change it.
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        #endregion

        /// <summary>
        /// Descr property.
        /// </summary>
        #region Property - Descr
        public string Descr
        {
            get
            {
                return this.descr;
            }

            // Sets the descr bit. DescrMeta's pattern allows at most 256 characters from a fixed
            // set, but the setter does not enforce it.
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        #endregion

        /// <summary>
        /// ExportFailureReason property.
        /// </summary>
        #region Property - ExportFailureReason
        public string ExportFailureReason
        {
            // Read-only: assigned by LoadFromXml and written back only when WriteXml runs with
            // All.
            get
            {
                return this.exportFailureReason;
            }
        }
        #endregion

        /// <summary>
        /// ExportStatus property.
        /// </summary>
        #region Property - ExportStatus
        public string ExportStatus
        {
            // Read-only status, expected to be one of the EXPORT_STATUS_ values, though whatever
            // text arrived in XML is returned as-is.
            get
            {
                return this.exportStatus;
            }
        }
        #endregion

        /// <summary>
        /// FsmDescr property.
        /// </summary>
        #region Property - FsmDescr
        protected internal string FsmDescr
        {
            // The FSM properties from here to FsmTry have getters only. Their fields come solely
            // from LoadFromXml and appear in output only under WriteXmlOption.All.
            get
            {
                return this.fsmDescr;
            }
        }
        #endregion

        /// <summary>
        /// FsmPrev property.
        /// </summary>
        #region Property - FsmPrev
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }
        #endregion

        /// <summary>
        /// FsmProgr property.
        /// </summary>
        #region Property - FsmProgr
        protected internal byte FsmProgr
        {
            // Byte-valued progress read via XmlConvert.ToByte; it stays 0 if the attribute is
            // absent or failed to parse on the first load.
            get
            {
                return this.fsmProgr;
            }
        }
        #endregion

        /// <summary>
        /// FsmRmtInvErrCode property.
        /// </summary>
        #region Property - FsmRmtInvErrCode
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }
        #endregion

        /// <summary>
        /// FsmRmtInvErrDescr property.
        /// </summary>
        #region Property - FsmRmtInvErrDescr
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }
        #endregion

        /// <summary>
        /// FsmRmtInvRslt property.
        /// </summary>
        #region Property - FsmRmtInvRslt
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }
        #endregion

        /// <summary>
        /// FsmStageDescr property.
        /// </summary>
        #region Property - FsmStageDescr
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }
        #endregion

        /// <summary>
        /// FsmStamp property.
        /// </summary>
        #region Property - FsmStamp
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }
        #endregion

        /// <summary>
        /// FsmStatus property.
        /// </summary>
        #region Property - FsmStatus
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }
        #endregion

        /// <summary>
        /// FsmTry property.
        /// </summary>
        #region Property - FsmTry
        protected internal byte FsmTry
        {
            // Byte-valued try count, parsed and written the same way as FsmProgr.
            get
            {
                return this.fsmTry;
            }
        }
        #endregion

        /// <summary>
        /// Hostname property.
        /// </summary>
        #region Property - Hostname
        public string Hostname
        {
            get
            {
                return this.hostname;
            }

            // Sets the hostname bit; HostnameMeta defines no pattern or value list for this field.
            set
            {
                dirtyMask0 |= FLD_MASK0_HOSTNAME;
                this.hostname = value;
            }
        }
        #endregion

        /// <summary>
        /// IntId property.
        /// </summary>
        #region Property - IntId
        protected internal string IntId
        {
            // Read-only; set from the intId attribute and emitted only under All.
            get
            {
                return this.intId;
            }
        }
        #endregion

        /// <summary>
        /// Name property.
        /// </summary>
        #region Property - Name
        public string Name
        {
            get
            {
                return this.name;
            }

            // Sets the name bit. NameMeta marks this as the naming property, with a pattern of up
            // to 16 letters, digits, '-', '.', ':' or '_', which the setter does not enforce.
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        #endregion

        /// <summary>
        /// Path property.
        /// </summary>
        #region Property - Path
        public string Path
        {
            get
            {
                return this.path;
            }

            // Sets the path bit; PathMeta gives the limits 0 and 510 for this string.
            set
            {
                dirtyMask0 |= FLD_MASK0_PATH;
                this.path = value;
            }
        }
        #endregion

        /// <summary>
        /// PolicyLevel property.
        /// </summary>
        #region Property - PolicyLevel
        public uint PolicyLevel
        {
            // Read-only uint, loaded via XmlConvert.ToUInt32 and written only under All.
            get
            {
                return this.policyLevel;
            }
        }
        #endregion

        /// <summary>
        /// PolicyOwner property.
        /// </summary>
        #region Property - PolicyOwner
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            // Sets the policyOwner bit so a Dirty write carries the new owner value.
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        #endregion

        /// <summary>
        /// Port property.
        /// </summary>
        #region Property - Port
        public uint Port
        {
            get
            {
                return this.port;
            }

            // Sets the port bit. The value is written with XmlConvert.ToString, so 22 becomes the
            // attribute text "22".
            set
            {
                dirtyMask0 |= FLD_MASK0_PORT;
                this.port = value;
            }
        }
        #endregion

        /// <summary>
        /// PostAction property.
        /// </summary>
        #region Property - PostAction
        public string PostAction
        {
            get
            {
                return this.postAction;
            }

            // Sets the postAction bit; the expected values are POST_ACTION_NONE and
            // POST_ACTION_REMOVE.
            set
            {
                dirtyMask0 |= FLD_MASK0_POSTACTION;
                this.postAction = value;
            }
        }
        #endregion

        /// <summary>
        /// Proto property.
        /// </summary>
        #region Property - Proto
        public string Proto
        {
            // Read-only; no setter and no dirty bit, so a Dirty write never includes proto.
            get
            {
                return this.proto;
            }
        }
        #endregion

        /// <summary>
        /// Sacl property.
        /// </summary>
        #region Property - Sacl
        public string Sacl
        {
            // Read-only; SaclMeta's pattern allows up to five comma-separated entries drawn from
            // none, del, mod, addchild and cascade.
            get
            {
                return this.sacl;
            }
        }
        #endregion

        #endregion //Property methods

        #region Add methods

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills and that WriteXml hands to
        /// childWriteXml; no dirty bit changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #endregion //Add methods

        #endregion //Managed Object Methods

        /// <summary>
        /// Uses this class's own element name; callers that need a different element name use the
        /// overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "sysdebugAutoCoreFileExportTarget", option);
        }


        /// <summary>
        /// Attributes fall into three rules. Read-only ones are written only under All. Writable
        /// ones, plus dn, rn, status and the extras, are written under any option except Dirty.
        /// Under Dirty they are written only when their bit is set in dirtyMask0.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, when IsDirty reports false, nothing is written at all, not even an
            // empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            // The element is opened before any attribute, because XmlWriter attaches attributes to
            // the most recently started element.
            w.WriteStartElement(localName);
            // True for any option except Dirty, or under Dirty when the matching bit is set. For
            // example, after AdminState = "enabled" alone, a Dirty write emits adminState and
            // skips descr.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", AdminState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", ChildAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", Descr);
            }
            // Bit 0 (1u) stands for dn; none of this class's setters touch it, so only MarkDirty
            // or code that writes dirtyMask0 directly can set it.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", Dn);
            }
            // Read-only attributes use an equality test instead of the dirty test, so they appear
            // under All and under no other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("exportFailureReason", ExportFailureReason);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("exportStatus", ExportStatus);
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
                // XmlConvert.ToString formats the byte culture-independently, matching the
                // XmlConvert.ToByte used to read it back.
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
            // Hostname follows the writable-field rule with its own bit.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HOSTNAME) != 0))
            {
                w.WriteAttributeString("hostname", Hostname);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", Name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PATH) != 0))
            {
                w.WriteAttributeString("path", Path);
            }
            if (option == WriteXmlOption.All)
            {
                // policyLevel is read-only and appears only under All, formatted through
                // XmlConvert like the other numbers.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", PolicyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORT) != 0))
            {
                w.WriteAttributeString("port", XmlConvert.ToString(Port));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POSTACTION) != 0))
            {
                w.WriteAttributeString("postAction", PostAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("proto", Proto);
            }
            // Bit 1 (2u) stands for rn, tested the same way as dn.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", Rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", Sacl);
            }
            // Bit 2 (4u) stands for status, the last fixed attribute before the extra ones.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", Status);
            }
            // Bit 3 (8u) covers every extra attribute as a group. Keys were stored with an
            // upper-case first letter, and lowering it here restores the original name, so
            // "fooBar" loads as "FooBar" and is written as "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (KeyValuePair<string, string> pair in this.xtraProperty)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
            }
            // Children are written before the end tag so they nest inside this element, and the
            // same option is passed down to them.
            childWriteXml(w, option);
            // Closes this element; under Dirty this is reached only when the IsDirty check above
            // passed.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes into fields first, then, unless the element is empty, consumes child
        /// elements up to this element's end tag. The reader is left on that end tag when the
        /// element has content, and on the last attribute when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing and passed to every child loaded below.
            SetHandle(handle);
            // Visits each attribute once; a field whose attribute is absent keeps its current
            // value.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so one bad value affects only that
                // attribute and parsing continues with the next one.
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            // Fields are assigned directly, not through the setters, so loading
                            // sets no dirty bits; a Dirty write right after a load emits nothing
                            // unless IsDirty says otherwise.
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
                            // XmlConvert.ToByte throws on text such as "abc" or "256", and the
                            // catch below then keeps the raw text as an extra attribute.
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
                            // Numeric attributes are the only ones that can fail to parse; string
                            // attributes are copied verbatim.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "port":
                            // "0" parses successfully here even though PortMeta's range starts at
                            // 1.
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
                        // Unrecognised attribute names are kept with an upper-cased first letter,
                        // so WriteXml can emit them again when writing the extra attributes.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For a self-closing element there is no content or end tag to read, so the method
            // returns here.
            if (isEmpty)
            {
                return;
            }

            // Reads forward through this element's content, skipping text, comments and
            // whitespace, because only element and end-element nodes are handled.
            while (r.Read())
            {

                // When each child load stops on that child's own end tag, the first end tag seen
                // at this level is this element's, and returning here stops the scan.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen from its element name by ClassFactory. The child
                    // is added before it loads, and it then reads its own attributes and subtree
                    // from the same reader with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns the fixed relative name "file-export", which is the same string passed to
        /// Meta; it does not depend on Name or any other field.
        /// </summary>
        public static string MakeRn()
        {
            return "file-export";
        }

        /// <summary>
        /// Runs once before the type is first used, and fills every static descriptor and
        /// AccessPrivilege.
        /// </summary>
        static SysdebugAutoCoreFileExportTarget()
        {
            // Each descriptor takes the property name, its XML attribute name, the CLR type, a
            // version constant, an access type, two optional numeric limits, an optional pattern,
            // a list of allowed values and a range string. Here the allowed values are the two
            // ADMIN_STATE_ constants.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), default(string), new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            // The pattern accepts 0 to 256 characters drawn from letters, digits, space and a
            // fixed set of punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            // Dn is read-only with the limits 0 and 256; the range string "0-4294967295" is the
            // full uint span, which nearly every descriptor here uses.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, default(string), new string[0], new string[] { "0-4294967295" });
            // ExportFailureReason and ExportStatus both use the Version141i constant, whereas most
            // descriptors use Version101e.
            ExportFailureReasonMeta = new UcsPropertyMeta("ExportFailureReason", "exportFailureReason", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, default(string), new string[0], new string[] { "0-4294967295" });
            ExportStatusMeta = new UcsPropertyMeta("ExportStatus", "exportStatus", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] { EXPORT_STATUS_FAILURE, EXPORT_STATUS_SUCCESS }, new string[] { "0-4294967295" });
            HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), default(string), new string[0], new string[] { "0-4294967295" });
            // Name is the only descriptor with the Naming access type; its pattern allows up to 16
            // characters.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, default(uint?), default(uint?), "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            PathMeta = new UcsPropertyMeta("Path", "path", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, default(string), new string[0], new string[] { "0-4294967295" });
            // PolicyLevel and PolicyOwner both use the Version211a constant.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[0], new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), default(string), new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            // Port is the only descriptor with a range string narrower than the full uint span.
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), default(string), new string[0], new string[] { "1-65535" });
            PostActionMeta = new UcsPropertyMeta("PostAction", "postAction", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), default(string), new string[] { POST_ACTION_NONE, POST_ACTION_REMOVE }, new string[] { "0-4294967295" });
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] { PROTO_FTP, PROTO_HTTP, PROTO_NFS_COPY, PROTO_NONE, PROTO_SCP, PROTO_SFTP, PROTO_TFTP }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, default(string), new string[0], new string[] { "0-4294967295" });
            // The pattern allows zero to five comma-separated entries, each from none, del, mod,
            // addchild or cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status is read-write with a pattern of up to four comma-separated entries from
            // removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Ties the class name, XML element name and relative name "file-export" to four child
            // class names, two privilege names and the sixteen property descriptors. ChildAction,
            // the FSM fields and IntId have no descriptor in that list.
            Meta = new UcsMoMeta("SysdebugAutoCoreFileExportTarget", "sysdebugAutoCoreFileExportTarget", "file-export", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput,
                new string[] { "EventInst", "FaultInst", "SysdebugAutoCoreFileExportTargetFsm", "SysdebugAutoCoreFileExportTargetFsmTask" },
                new string[] { "admin", "operations" },
                new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, ExportFailureReasonMeta, ExportStatusMeta, HostnameMeta, NameMeta, PathMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, PostActionMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta });
            // Repeats the privileges given to Meta as a separate public array.
            AccessPrivilege = new string[] {"admin", "operations"};
        }

    } //End of class SysdebugAutoCoreFileExportTarget
}
