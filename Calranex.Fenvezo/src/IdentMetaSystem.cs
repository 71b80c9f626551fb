/*
 * Models the managed object that is serialized as the XML element "identMetaSystem" under the
 * relative name "metasys", and is declared read-only in its class metadata. LoadFromXml fills the
 * fields from that element's attributes and builds child objects through ClassFactory, and the two
 * WriteXml overloads write the object back out. A five-bit dirty mask, set by MarkDirty and by the
 * ChildAction setter, decides which attributes a Dirty write emits, while an All write adds the
 * FSM and counter fields. Attributes that are unknown, or that fail to parse, are kept in
 * xtraProperty and written back with their first letter lowered. The static constructor builds the
 * property and class metadata once for the type.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class IdentMetaSystem : FenvezoManagedObject
    {
        /// <summary>
        /// Possible values of the fsmPrev string; the FSM_STATUS_ group below repeats the same ten
        /// strings for fsmStatus, and LoadFromXml stores either attribute as received without
        /// checking it against these lists.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        
        public const string FSM_PREV_SYNC_BEGIN = "syncBegin";
        
        public const string FSM_PREV_SYNC_EXECUTE = "syncExecute";
        
        public const string FSM_PREV_SYNC_FAIL = "syncFail";
        
        public const string FSM_PREV_SYNC_PING = "syncPing";
        
        public const string FSM_PREV_SYNC_SUCCESS = "syncSuccess";
        
        public const string FSM_PREV_UCSC_UNIV_SYNC_BEGIN = "ucscUnivSyncBegin";
        
        public const string FSM_PREV_UCSC_UNIV_SYNC_EXECUTE = "ucscUnivSyncExecute";
        
        public const string FSM_PREV_UCSC_UNIV_SYNC_FAIL = "ucscUnivSyncFail";
        
        public const string FSM_PREV_UCSC_UNIV_SYNC_SUCCESS = "ucscUnivSyncSuccess";
        
        /// <summary>
        /// Possible values of the fsmRmtInvErrCode string. The constant names follow the wire text,
        /// so a case difference in the text (e.g. "ERR-DNS-..." against "ERR-aaa-...") shows up
        /// only in the value and not in the name.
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
        /// The code value that stands for no remote error, as opposed to any of the "ERR-" codes
        /// above.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// A possible fsmStamp value; fsmStamp is otherwise whatever text the XML attribute
        /// carries.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        
        /// <summary>
        /// Same strings as the FSM_PREV_ group, kept as a separate set for the fsmStatus field.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        
        public const string FSM_STATUS_SYNC_BEGIN = "syncBegin";
        
        public const string FSM_STATUS_SYNC_EXECUTE = "syncExecute";
        
        public const string FSM_STATUS_SYNC_FAIL = "syncFail";
        
        public const string FSM_STATUS_SYNC_PING = "syncPing";
        
        public const string FSM_STATUS_SYNC_SUCCESS = "syncSuccess";
        
        public const string FSM_STATUS_UCSC_UNIV_SYNC_BEGIN = "ucscUnivSyncBegin";
        
        public const string FSM_STATUS_UCSC_UNIV_SYNC_EXECUTE = "ucscUnivSyncExecute";
        
        public const string FSM_STATUS_UCSC_UNIV_SYNC_FAIL = "ucscUnivSyncFail";
        
        public const string FSM_STATUS_UCSC_UNIV_SYNC_SUCCESS = "ucscUnivSyncSuccess";
        
        /// <summary>
        /// Bit 4 of dirtyMask0. It is set only by the ChildAction setter and tested in WriteXml
        /// before writing the childAction attribute.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 16U;
        
        /// <summary>
        /// All five dirty bits used by WriteXml: 1 dn, 2 rn, 4 status, 8 extra properties and 16
        /// childAction (1+2+4+8+16 = 31).
        /// </summary>
        private const UInt32 FLD_MASK0 = 31U;
        
        /// <summary>
        /// Per-property metadata, assigned once in the static constructor and collected into Meta
        /// in the same order.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta GenerationMeta;
        
        public static readonly UcsPropertyMeta NextReqIdMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SysidMeta;
        
        public static readonly UcsPropertyMeta UcscGenerationMeta;
        
        /// <summary>
        /// Class-level metadata combining the eight property metas above; it is built last in the
        /// static constructor because it refers to them.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Backing fields filled by LoadFromXml. Apart from childAction, nothing shown here sets
        /// them after loading, so they reflect the last XML read into this instance.
        /// </summary>
        private string childAction;
        
        private string fsmDescr;
        
        private string fsmPrev;
        
        /// <summary>
        /// Stored as a byte, so LoadFromXml accepts only 0 to 255. A value such as "300" fails to
        /// convert and goes to xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        
        private string fsmRmtInvErrCode;
        
        private string fsmRmtInvErrDescr;
        
        private string fsmRmtInvRslt;
        
        private string fsmStageDescr;
        
        private string fsmStamp;
        
        private string fsmStatus;
        
        private byte fsmTry;
        
        /// <summary>
        /// The uint fields accept 0 to 4294967295, which is the "0-4294967295" range recorded in
        /// their property metas.
        /// </summary>
        private uint generation;
        
        private uint nextReqId;
        
        private string sacl;
        
        private uint sysid;
        
        private uint ucscGeneration;
        
        /// <summary>
        /// Sets every dirty bit at once, so a following Dirty write emits childAction, dn, rn,
        /// status and the extra properties. The FSM and counter fields are still not written,
        /// because they are output only for the All option.
        /// </summary>
        public override void MarkDirty()
        {
            // 31 is the same value as FLD_MASK0, i.e. bits 1, 2, 4, 8 and 16 together.
            dirtyMask0 = 31U;
        }
        
        /// <summary>
        /// This is the only property with a setter. Assigning it records bit 16 so that a Dirty
        /// write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set before the value is stored and is never cleared here, so
                // assigning the same value again still marks the field dirty.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// This and the following FSM properties are get-only views of fields that change only when
        /// LoadFromXml reads new attribute values.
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
        
        /// <summary>
        /// Read-only counters and identifiers. WriteXml outputs them only for WriteXmlOption.All,
        /// never in a Dirty write.
        /// </summary>
        public uint Generation
        {
            get
            {
                return this.generation;
            }
        }
        
        public uint NextReqId
        {
            get
            {
                return this.nextReqId;
            }
        }
        
        /// <summary>
        /// Text expected to match the comma-separated pattern given to SaclMeta, though LoadFromXml
        /// stores it unchecked.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        public uint Sysid
        {
            get
            {
                return this.sysid;
            }
        }
        
        public uint UcscGeneration
        {
            get
            {
                return this.ucscGeneration;
            }
        }
        
        /// <summary>
        /// Used to add a child to this object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            // Adding a child does not change dirtyMask0.
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the element name "identMetaSystem", matching the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "identMetaSystem", option);
        }
        
        /// <summary>
        /// Writes one element with localName as its tag. Which attributes appear depends on option:
        /// Dirty writes only dirty-tracked fields whose bit is set; any other option writes
        /// childAction, dn, rn, status and the extra properties; only All adds the FSM fields,
        /// generation, nextReqId, sacl, sysid and ucscGeneration.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A Dirty write of a clean object emits nothing at all, not even an empty element, and
            // the children are skipped along with it.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            // Attributes must be written before childWriteXml adds nested elements, because
            // XmlWriter accepts attributes only while the start tag is still open.
            w.WriteStartElement(localName);
            // Dirty-tracked attribute: for a non-Dirty option the left test already passes; for
            // Dirty, bit 16 decides. For example, after ChildAction is set to "deleted", a Dirty
            // write with no other bits set contains only childAction.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 1 guards dn. These low bits are not set by any setter in this class, only by
            // MarkDirty or by code that writes dirtyMask0 directly.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The FSM attributes from here on are not tracked by dirty bits and appear only in a
            // full (All) write.
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                // XmlConvert writes numbers in culture-invariant form, so LoadFromXml can parse
                // them back with XmlConvert.ToByte.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("generation", XmlConvert.ToString(this.generation));
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("nextReqId", XmlConvert.ToString(this.nextReqId));
            }
            // Bit 2 guards rn.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 4 guards status.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("sysid", XmlConvert.ToString(this.sysid));
            }
            if ((option == WriteXmlOption.All)
            )
            {
                w.WriteAttributeString("ucscGeneration", XmlConvert.ToString(this.ucscGeneration));
            }
            // A single bit, 8, covers all extra properties together: a Dirty write emits either
            // every extra attribute or none of them.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0)))
            {
                // Names are stored with a capitalized first letter by LoadFromXml and lowered
                // again here, so an attribute "fooBar" is stored as "FooBar" and written back as
                // "fooBar".
                foreach (string attr in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attr), this.xtraProperty[attr]);
                }
            }
            // Children are written with the same option, so a Dirty write includes only children
            // that are themselves dirty; this runs before WriteEndElement so they nest inside this
            // element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the element the reader is positioned on, then the child elements
        /// up to and including this element's end tag. The reader ends just past this element,
        /// which lets a parent continue its own loop.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement reports false. Reading it later would make the method scan past a
            // self-closing tag into the parent's content.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child, so the whole loaded subtree shares
            // it.
            this.SetHandle(handle);
            // MoveToNextAttribute returns false once the attributes are exhausted, so an element
            // without attributes skips the loop entirely.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed on its own, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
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
                        // XmlConvert.ToByte throws on text such as "abc" or "256"; the catch below
                        // then keeps the raw text as an extra property and leaves the field
                        // unchanged.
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
                        case "generation":
                            this.generation = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "nextReqId":
                            this.nextReqId = XmlConvert.ToUInt32(r.Value);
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
                        case "sysid":
                            this.sysid = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ucscGeneration":
                            this.ucscGeneration = XmlConvert.ToUInt32(r.Value);
                            break;
                        // Unrecognized attribute names are kept rather than dropped, so WriteXml
                        // can write them back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Known attributes whose value failed to convert end up here under their
                    // capitalized name, e.g. fsmTry="x" is stored as "FsmTry" and is later written
                    // as "fsmTry".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no separate end tag, so reading further
            // would consume the parent's nodes.
            if (isEmptyElement)
            {
                return;
            }
            // Text, whitespace and comment nodes fall through both tests and are skipped.
            while (r.Read())
            {
                // The first end tag at this level belongs to this element. That holds as long as
                // each child's LoadFromXml, like this one, consumes its own end tag before
                // returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // The class to create is chosen purely from the element name, e.g. a nested
                // "faultInst" element is passed to ClassFactory under that name.
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the list even if its own
                    // LoadFromXml throws partway through.
                    this.child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the same "metasys" relative name that Meta records, regardless of instance
        /// state.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "metasys";
            return rn;
        }
        /// <summary>
        /// Builds the metadata once, before the type is first used. Each property meta records the
        /// C# property name, the XML attribute name, the value type, the version at which the
        /// property starts, its access kind, and the "0-4294967295" range.
        /// </summary>
        static IdentMetaSystem()
        {
            // Dn and Rn are the only properties here given the numeric arguments 0 and 256; the
            // others pass null in those positions.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.changesAffectingReferredObject, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // The counters and Sysid are typed uint, matching both their fields and the full uint
            // range string.
            GenerationMeta = new UcsPropertyMeta("Generation", "generation", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.changesAffectingReferredObject, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            NextReqIdMeta = new UcsPropertyMeta("NextReqId", "nextReqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.changesAffectingReferredObject, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.changesAffectingReferredObject, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Sacl starts at Version302a, later than most other properties. Its pattern allows up
            // to five comma-separated tokens from none, del, mod, addchild and cascade, e.g.
            // "del,mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.changesAffectingReferredObject, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Status is the only property with changesPendingHierarchically access. Its pattern
            // allows up to four comma-separated tokens from removed, created, modified and
            // deleted, e.g. "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.changesPendingHierarchically, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SysidMeta = new UcsPropertyMeta("Sysid", "sysid", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.changesAffectingReferredObject, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // UcscGeneration starts at Version223a, between the Version211a of most properties and
            // Sacl's Version302a.
            UcscGenerationMeta = new UcsPropertyMeta("UcscGeneration", "ucscGeneration", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.changesAffectingReferredObject, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Registers the class under its C# name, its XML name "identMetaSystem" and its rn
            // "metasys", marked ReadOnly with the "read-only" privilege. It also lists five class
            // names and holds the eight property metas in the same order as the fields declared
            // above.
            Meta = new UcsMoMeta("IdentMetaSystem", "identMetaSystem", "metasys", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {
                        "EventInst", "FaultInst", "IdentIdentRequest", "IdentMetaSystemFsm", "IdentMetaSystemFsmTask"}, new string[] {
                        "read-only"}, new UcsPropertyMeta[] {
                            DnMeta,
                            GenerationMeta,
                            NextReqIdMeta,
                            RnMeta,
                            SaclMeta,
                            StatusMeta,
                            SysidMeta,
                            UcscGenerationMeta});
        }
        
        /// <summary>
        /// Holds the same single "read-only" privilege that is passed to Meta in the static
        /// constructor.
        /// </summary>
        public static string[] AccessPrivilege = {"read-only"};
    }
}
