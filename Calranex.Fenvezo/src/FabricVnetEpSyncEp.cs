/*
 * Represents a read-only managed object that is filled from an XML element and written back out as
 * one. It holds the state of a remote state machine (stage, progress, attempt count, last error),
 * plus a sync generation number, an id, a change flag and an access list. LoadFromXml copies known
 * attributes into private fields, keeps unknown or unparsable ones in xtraProperty, and builds
 * child objects from nested elements. WriteXml reverses this, and a dirty bit mask, set by the
 * ChildAction setter or all at once by MarkDirty, decides what a dirty-only write emits.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Inherits from FenvezoManagedObject and uses its dn, rn, status, dirtyMask0, xtraProperty and
    /// child members directly. Of this class's own fields, only childAction has a setter; the rest
    /// change only through LoadFromXml.
    /// </summary>
    public class FabricVnetEpSyncEp : FenvezoManagedObject
    {
        /// <summary>
        /// Values the fsmPrev attribute may carry, per the FsmPrev doc comment. The same five
        /// strings appear again as the FSM_STATUS constants, so comparing against either set gives
        /// the same result.
        /// </summary>
        public const string FSM_PREV_PUSH_VNET_EP_DELETION_BEGIN = "PushVnetEpDeletionBegin";
        public const string FSM_PREV_PUSH_VNET_EP_DELETION_FAIL = "PushVnetEpDeletionFail";
        public const string FSM_PREV_PUSH_VNET_EP_DELETION_SUCCESS = "PushVnetEpDeletionSuccess";
        public const string FSM_PREV_PUSH_VNET_EP_DELETION_SYNC = "PushVnetEpDeletionSync";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error-code strings that may arrive in the fsmRmtInvErrCode attribute. The class never
        /// compares against them itself, and LoadFromXml stores whatever string it receives,
        /// whether listed here or not.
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
        /// Documented default of fsmRmtInvErrCode, meaning no remote error. The field itself starts
        /// as null until an attribute is loaded.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Documented default of fsmStamp. The constructor does not assign it, so a freshly built
        /// object holds null rather than this value.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        public const string FSM_STATUS_PUSH_VNET_EP_DELETION_BEGIN = "PushVnetEpDeletionBegin";
        public const string FSM_STATUS_PUSH_VNET_EP_DELETION_FAIL = "PushVnetEpDeletionFail";
        public const string FSM_STATUS_PUSH_VNET_EP_DELETION_SUCCESS = "PushVnetEpDeletionSuccess";
        public const string FSM_STATUS_PUSH_VNET_EP_DELETION_SYNC = "PushVnetEpDeletionSync";
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// Four accepted spellings for isChangedObjectUpdate, matching the allowed-values list
        /// given to IsChangedObjectUpdateMeta. Callers testing the flag have to accept both "true"
        /// and "yes", and both "false" and "no".
        /// </summary>
        public const string IS_CHANGED_OBJECT_UPDATE_FALSE = "false";
        public const string IS_CHANGED_OBJECT_UPDATE_NO = "no";
        public const string IS_CHANGED_OBJECT_UPDATE_TRUE = "true";
        public const string IS_CHANGED_OBJECT_UPDATE_YES = "yes";
        /// <summary>
        /// Per-property metadata, built once in the static constructor and bundled into Meta. Only
        /// these seven properties get metadata; the fsm fields and childAction have none.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta GenNumSyncMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta IsChangedObjectUpdateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Class-level metadata combining the XML element name, the fixed rn "syncEp", the allowed
        /// child class names, the access privilege and the seven property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing field for ChildAction. It is the only field of this class with a setter, and so
        /// the only one that sets a dirty bit from within this class.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Loaded through XmlConvert.ToByte. An attribute that is not a number, or is above 255,
        /// leaves this field unchanged and lands in xtraProperty instead; the same holds for
        /// fsmTry.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        /// <summary>
        /// Kept as the raw attribute text with no parsing, so "never" and any other stamp string
        /// are stored alike.
        /// </summary>
        private string fsmStamp;
        /// <summary>
        /// fsmStatus and fsmPrev are plain strings holding one of the FSM_STATUS/FSM_PREV values or
        /// any other text received; nothing here checks them.
        /// </summary>
        private string fsmStatus;
        private byte fsmTry;
        /// <summary>
        /// genNumSync and id are parsed with XmlConvert.ToUInt32, which accepts 0 to 4294967295. A
        /// negative or larger value throws inside LoadFromXml and is kept as text in xtraProperty.
        /// </summary>
        private uint genNumSync;
        private uint id;
        private string isChangedObjectUpdate;
        /// <summary>
        /// Stored as received; the pattern in SaclMeta is not applied when loading.
        /// </summary>
        private string sacl;


        /// <summary>
        /// Marks every tracked attribute dirty at once. A following WriteXml with
        /// WriteXmlOption.Dirty then emits childAction, dn, rn, status and all extra properties,
        /// whether or not each was actually changed.
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 31, which is 1+2+4+8+16, so this sets all five bits tested in WriteXml.
            // It assigns rather than ORs, but with every bit set the result is the same.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Setting this property records the change in bit 16 of dirtyMask0, which is what makes
        /// childAction appear in a dirty-only write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction; 
            }
            set
            {
                // The bit is set before the value is stored and is never cleared in this class.
                // Assigning the same value again still marks the attribute dirty.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value; 
            }
        }

        /// <summary>
        /// Read-only view of the fsmDescr attribute. Like the other fsm properties, it has no
        /// setter and is emitted by WriteXml only under WriteXmlOption.All.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return this.fsmDescr; 
            }
        }

        /**
         *  default: nop
         *  PushVnetEpDeletionBegin, PushVnetEpDeletionFail, PushVnetEpDeletionSuccess, PushVnetEpDeletionSync, nop
         **/
        protected internal string FsmPrev
        {
            // Holds whatever text arrived in the fsmPrev attribute; it is null if the element
            // carried none.
            get
            {
                return this.fsmPrev; 
            }
        }

        /**
         *  Progress (0-100%)
         *  
         *  Range:
         *  0 ~ 255
         **/
        protected internal byte FsmProgr
        {
            // The byte type bounds parsed values to 0 to 255, the range given above.
            get
            {
                return this.fsmProgr; 
            }
        }

        /**
         *  Errors if any
         *  
         *  default: none
         *  ERR-2fa-auth-retry, ERR-ACTIVATE-failed, ERR-ACTIVATE-in-progress, ERR-ACTIVATE-retry, ERR-BIOS-TOKENS-OLD-BIOS, ERR-BIOS-TOKENS-OLD-GARVILIA, ERR-BIOS-network-boot-order-not-found, ERR-BOARDCTRLUPDATE-ignore, ERR-DIAG-cancelled, ERR-DIAG-fsm-restarted, ERR-DIAG-test-failed, ERR-DNLD-authentication-failure, ERR-DNLD-hostkey-mismatch, ERR-DNLD-invalid-image, ERR-DNLD-no-file, ERR-DNLD-no-space, ERR-DNLD-usb-unmounted, ERR-DNS-delete-error, ERR-DNS-get-error, ERR-DNS-set-error, ERR-Diagnostics-in-progress, ERR-Diagnostics-memtest-in-progress, ERR-Diagnostics-network-in-progress, ERR-FILTER-illegal-format, ERR-FSM-no-such-state, ERR-HOST-fru-identity-mismatch, ERR-HTTP-set-error, ERR-HTTPS-set-error, ERR-IBMC-analyze-results, ERR-IBMC-connect-error, ERR-IBMC-connector-info-retrieval-error, ERR-IBMC-fru-retrieval-error, ERR-IBMC-invalid-end-point-config, ERR-IBMC-results-not-ready, ERR-MAX-subscriptions-allowed-error, ERR-MO-CONFIG-child-object-cant-be-configured, ERR-MO-META-no-such-object-class, ERR-MO-PROPERTY-no-such-property, ERR-MO-PROPERTY-value-out-of-range, ERR-MO-access-denied, ERR-MO-deletion-rule-violation, ERR-MO-duplicate-object, ERR-MO-illegal-containment, ERR-MO-illegal-creation, ERR-MO-illegal-iterator-state, ERR-MO-illegal-object-lifecycle-transition, ERR-MO-naming-rule-violation, ERR-MO-object-not-found, ERR-MO-resource-allocation, ERR-NTP-delete-error, ERR-NTP-get-error, ERR-NTP-set-error, ERR-POWER-CAP-UNSUPPORTED, ERR-POWER-PROFILE-IN-PROGRESS, ERR-SERVER-mis-connect, ERR-SWITCH-invalid-if-config, ERR-TOKEN-request-denied, ERR-UNABLE-TO-FETCH-BIOS-SETTINGS, ERR-UPDATE-failed, ERR-UPDATE-in-progress, ERR-UPDATE-retry, ERR-aaa-config-modify-error, ERR-acct-realm-set-error, ERR-admin-passwd-set, ERR-auth-issue, ERR-auth-realm-get-error, ERR-auth-realm-set-error, ERR-authentication, ERR-authorization-required, ERR-cli-session-limit-reached, ERR-create-keyring, ERR-create-locale, ERR-create-role, ERR-create-tp, ERR-create-user, ERR-delete-locale, ERR-delete-role, ERR-delete-session, ERR-delete-user, ERR-downgrade-fail, ERR-efi-Diagnostics--in-progress, ERR-enable-mgmt-conn, ERR-ep-set-error, ERR-get-max-http-user-sessions, ERR-http-initializing, ERR-insufficiently-equipped, ERR-internal-error, ERR-ldap-delete-error, ERR-ldap-get-error, ERR-ldap-group-modify-error, ERR-ldap-group-set-error, ERR-ldap-set-error, ERR-locale-set-error, ERR-max-userid-sessions-reached, ERR-missing-method, ERR-modify-locale, ERR-modify-role, ERR-modify-user, ERR-modify-user-locale, ERR-modify-user-role, ERR-provider-group-modify-error, ERR-provider-group-set-error, ERR-radius-get-error, ERR-radius-global-set-error, ERR-radius-group-set-error, ERR-radius-set-error, ERR-request-timeout, ERR-reset-adapter, ERR-role-set-error, ERR-secondary-node, ERR-service-not-ready, ERR-session-cache-full, ERR-session-not-found, ERR-set-min-passphrase-length, ERR-set-network, ERR-set-password-strength-check, ERR-set-port-channel, ERR-store-pre-login-banner-msg, ERR-tacacs-enable-error, ERR-tacacs-global-set-error, ERR-tacacs-group-set-error, ERR-tacacs-plus-get-error, ERR-tacacs-set-error, ERR-test-error-1, ERR-test-error-2, ERR-timezone-set-error, ERR-user-account-expired, ERR-user-set-error, ERR-xml-parse-error, none
         **/
        protected internal string FsmRmtInvErrCode
        {
            // Returns the raw code. Comparing it with FSM_RMT_INV_ERR_CODE_NONE tells a caller
            // there was no error, while a null result means the attribute was never loaded.
            get
            {
                return this.fsmRmtInvErrCode; 
            }
        }

        /**
         *  Remote error description
         **/
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr; 
            }
        }

        /**
         *  Remote result
         **/
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt; 
            }
        }

        /**
         *  Indicates Current FSM Stage Description
         **/
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr; 
            }
        }

        /**
         *  default: never
         **/
        protected internal string FsmStamp
        {
            // Returns the loaded text unchanged; it is null, not "never", on an object that was
            // never loaded.
            get
            {
                return this.fsmStamp; 
            }
        }

        /**
         *  default: nop
         *  PushVnetEpDeletionBegin, PushVnetEpDeletionFail, PushVnetEpDeletionSuccess, PushVnetEpDeletionSync, nop
         **/
        protected internal string FsmStatus
        {
            // Holds the current stage name as text; no transition between stages is performed or
            // checked in this class.
            get
            {
                return this.fsmStatus; 
            }
        }

        /**
         *  Attempt
         *  
         *  Range:
         *  0 ~ 255
         **/
        protected internal byte FsmTry
        {
            // Attempt counter as loaded; this class never increments it.
            get
            {
                return this.fsmTry; 
            }
        }

        /**
         *  Range:
         *  0 ~ 4294967295
         **/
        public uint GenNumSync
        {
            // Loaded from the genNumSync attribute. It is public, while the fsm properties are
            // protected internal.
            get
            {
                return this.genNumSync; 
            }
        }

        /// <summary>
        /// Parsed as an unsigned 32-bit integer and written back as decimal text under
        /// WriteXmlOption.All.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id; 
            }
        }

        /// <summary>
        /// Returns one of the IS_CHANGED_OBJECT_UPDATE strings when one was received, any other
        /// text as received, or null if the attribute was absent.
        /// </summary>
        public string IsChangedObjectUpdate
        {
            get
            {
                return this.isChangedObjectUpdate; 
            }
        }

        /**
         *  Security access control list
         *  ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
         **/
        public string Sacl
        {
            // Example: "del,mod" fits the pattern in the doc comment, since "del," matches one
            // repeat of the first group and "mod" matches the optional final token. The pattern
            // allows at most five tokens in all.
            get
            {
                return this.sacl; 
            }
        }

        /// <summary>
        /// Initialized here, then reassigned to an equal array in the static constructor, so after
        /// both assignments "read-only" is its only entry.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { 
            "read-only"};
        /// <summary>
        /// Bit for childAction in dirtyMask0. WriteXml uses the other bits as literals: 1 for dn, 2
        /// for rn, 4 for status and 8 for extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        /// <summary>
        /// All five dirty bits together (1|2|4|8|16 = 31); used by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 31;

        /// <summary>
        /// Adds to the child list that childWriteXml writes out. The explicit cast to UcsBase
        /// throws InvalidCastException for a ManagedObject that is not a UcsBase, before anything
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            // Passes the element name "fabricVnetEpSyncEp", the same XML name given to Meta.
            this.WriteXml(w, "fabricVnetEpSyncEp", option);
        }

        /// <summary>
        /// Writes this object as one element named localName. The option selects which attributes
        /// appear, from all of them with All down to only the changed ones with Dirty, and child
        /// elements follow the attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // With Dirty, when IsDirty returns false, nothing is written at all: no empty element
            // and no children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Pattern shared by the writable attributes: written for every option except Dirty,
            // and under Dirty only when their bit is set. Example: dirtyMask0 = 20 (16+4) with
            // Dirty emits childAction and status but not dn or rn.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 1))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The attributes from here through isChangedObjectUpdate, plus sacl, are written only
            // with WriteXmlOption.All. Any other option, Dirty included, leaves them out whatever
            // the mask holds.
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
                // The byte is widened to ulong to use the unsigned XmlConvert.ToString overload,
                // giving plain decimal text such as "42".
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString((ulong)this.fsmProgr));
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
                w.WriteAttributeString("fsmTry", XmlConvert.ToString((ulong)this.fsmTry));
            }
            if (option == WriteXmlOption.All)
            {
                // The uint fields are widened the same way; 4294967295 is written as "4294967295",
                // which LoadFromXml reads back with ToUInt32.
                w.WriteAttributeString("genNumSync", XmlConvert.ToString((ulong)this.genNumSync));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", XmlConvert.ToString((ulong)this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isChangedObjectUpdate", this.isChangedObjectUpdate);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 2))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 4))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 covers the extra properties as a group; they cannot be marked dirty one by
            // one.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 8))
            {
                // Keys pass through CoreUtils.FirstCharLower here, while LoadFromXml stored them
                // through CoreUtils.FirstCharUpper.
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }

            // Children are written only after every attribute, because XmlWriter rejects
            // attributes once child content has started; the same option is passed on to them.
            this.childWriteXml(w, option);
            // Closes the element opened with localName, after the children, so they nest inside
            // it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on: its attributes first, then, unless the
        /// element is empty, each child element until its own end tag. The handle is set before
        /// parsing and is passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // The try covers only the conversion and assignment of one attribute, so one bad
                // value does not stop the remaining attributes from loading.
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
                    
                    case "fsmProgr":
                        // XmlConvert.ToByte throws on text such as "abc" or "300". The catch below
                        // then records the raw text instead, and fsmProgr keeps its earlier value.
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
                    
                    case "genNumSync":
                        // A value such as "-1" throws here, and the raw text goes to xtraProperty
                        // through the catch below.
                        this.genNumSync = XmlConvert.ToUInt32(r.Value);
                        break;
                    
                    case "id":
                        this.id = XmlConvert.ToUInt32(r.Value);
                        break;
                    
                    case "isChangedObjectUpdate":
                        this.isChangedObjectUpdate = r.Value;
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
                    
                    // Any attribute not listed above is kept in xtraProperty under the name
                    // returned by CoreUtils.FirstCharUpper, so WriteXml writes it out again.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    
                    }
                }
                catch
                {
                    // Reached when parsing a numeric attribute fails. The raw text goes into the
                    // same xtraProperty store as unknown attributes, so WriteXml echoes it back.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading further would run into the
            // parent's content; the method stops here instead.
            if (isEmpty)
                return;
            // Reads forward from the last attribute; text and other non-element nodes are passed
            // over without effect.
            while (r.Read())
            {
                // The first end tag met at this level is taken as this element's own. This relies
                // on each child's LoadFromXml leaving the reader on that child's end tag, as this
                // method does for itself.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child is added to the list
                    // before it is loaded, so it stays in the list even if its loading throws.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    // The child receives the same handle as its parent, so the whole subtree
                    // shares it.
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same relative name for every instance, built from no field; it matches the
        /// "syncEp" rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "syncEp";
            return rn;
        }

        /**
         *  Mo constructor
         **/
        public FabricVnetEpSyncEp()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used, and fills the static readonly metadata fields;
        /// such fields can be assigned only here or in their initializers.
        /// </summary>
        static FabricVnetEpSyncEp()
        {
            // Every property is tagged with Version212a except Sacl, which gets Version302a, and
            // all of them except Status are ReadOnly.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            GenNumSyncMeta = new UcsPropertyMeta("GenNumSync", "genNumSync", typeof(System.UInt32), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(System.UInt32), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            IsChangedObjectUpdateMeta = new UcsPropertyMeta("IsChangedObjectUpdate", "isChangedObjectUpdate", typeof(System.String), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false","no","true","yes" }, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // The pattern allows up to five of none, del, mod, addchild and cascade, separated by
            // commas, as in the Sacl doc comment.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Status is the only ReadWrite property. Its pattern allows up to four of removed,
            // created, modified and deleted separated by commas, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Lists the five child class names this object may contain, the single privilege, and
            // the seven property metas in alphabetical order.
            Meta = new UcsMoMeta("FabricVnetEpSyncEp", "fabricVnetEpSyncEp", "syncEp", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] {"EventInst","FabricChangedObjectRef","FabricVnetEpSyncEpFsm","FabricVnetEpSyncEpFsmTask","FaultInst"}, new string[] { "read-only" }, new UcsPropertyMeta[] {DnMeta,GenNumSyncMeta,IdMeta,IsChangedObjectUpdateMeta,RnMeta,SaclMeta,StatusMeta});

            // Replaces the array set by the field initializer with a new one holding the same
            // single entry.
            AccessPrivilege = new string[] { 
                "read-only"
            };
        }


    }
}
