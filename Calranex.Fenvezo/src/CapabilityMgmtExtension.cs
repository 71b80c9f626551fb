/*
 * Models a read-only managed object that is exchanged as XML under the tag
 * "capabilityMgmtExtension" with the fixed relative name "mgmt-ext". LoadFromXml copies known
 * attributes into fields and nested elements into child objects. WriteXml turns them back into an
 * element. A five-bit dirty mask decides which attributes a Dirty write emits: dn, rn, status, the
 * extra properties and childAction each have one bit. The fsm and sacl values have no bit and
 * appear only in a full write. The static metadata at the top and bottom describes the same
 * properties to the surrounding framework.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    using System.ComponentModel;
    
    /// <summary>
    /// Derives from FenvezoManagedObject and uses its inherited dn, rn, status, dirtyMask0,
    /// xtraProperty and child members. Both AccessPrivilege and Meta give "read-only" as the only
    /// privilege.
    /// </summary>
    public class CapabilityMgmtExtension : FenvezoManagedObject
    {
        #region Property metadata
        #region Pseudo properites
        #endregion Pseudo properites

        #region Dn
        /// <summary>
        /// A Distinguished Name is used to uniquely address and identify a managed object. This attribute is unique within the system instance to which the managed object belongs.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
        #endregion Dn

        #region Rn
        /// <summary>
        /// A Relative Name uniquely identifies an object within the context of its parent object. A Distinguished Name DN uniquely identifies an object within the entire system.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
        #endregion Rn

        #region Sacl
        /// <summary>A set of valid values 'none, del, mod, addchild, cascade'.Action privileges are for downward visibility only. Based on the action privilege, the child objects are visible.</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(@"Sacl", @"sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        #endregion Sacl

        #region Status
        /// <summary>The track mutable property, which does not participate in the Dme property change notification. To track the dn, this will be evaluated along with the naming properties.</summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(@"Status", @"status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        #endregion Status
        #endregion Property metadata
        /// <summary>
        /// These FSM_PREV values are letter for letter the same strings as the FSM_STATUS constants
        /// further down, so a value may be compared against either group with the same result.
        /// </summary>
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_APPLY_CATALOG = "ActivateMgmtExtApplyCatalog";
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_BEGIN = "ActivateMgmtExtBegin";
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_COPY_REMOTE = "ActivateMgmtExtCopyRemote";
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_EVALUATE_STATUS = "ActivateMgmtExtEvaluateStatus";
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_FAIL = "ActivateMgmtExtFail";
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_RESCAN_IMAGES = "ActivateMgmtExtRescanImages";
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_SUCCESS = "ActivateMgmtExtSuccess";
        public const string FSM_PREV_ACTIVATE_MGMT_EXT_UNPACK_LOCAL = "ActivateMgmtExtUnpackLocal";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// fsmRmtInvErrCode is stored exactly as it is read, so comparing it with these constants
        /// must keep their mixed case. For example "ERR-DNLD-no-file" is written in lower case
        /// after the prefix, but "ERR-BIOS-TOKENS-OLD-BIOS" is all upper case.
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
        /// <summary>
        /// This value holds a doubled hyphen before "in-progress", and a comparison must include it
        /// as written.
        /// </summary>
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
        /// "none" is the one value in this group without the "ERR-" prefix.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// This is the only constant given for the fsmStamp value.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// This group repeats the FSM_PREV strings one for one, including "nop".
        /// </summary>
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_APPLY_CATALOG = "ActivateMgmtExtApplyCatalog";
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_BEGIN = "ActivateMgmtExtBegin";
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_COPY_REMOTE = "ActivateMgmtExtCopyRemote";
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_EVALUATE_STATUS = "ActivateMgmtExtEvaluateStatus";
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_FAIL = "ActivateMgmtExtFail";
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_RESCAN_IMAGES = "ActivateMgmtExtRescanImages";
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_SUCCESS = "ActivateMgmtExtSuccess";
        public const string FSM_STATUS_ACTIVATE_MGMT_EXT_UNPACK_LOCAL = "ActivateMgmtExtUnpackLocal";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// This is bit 4 of dirtyMask0. The other bits appear only as literals in WriteXml: 0x1 for
        /// dn, 0x2 for rn, 0x4 for status and 0x8 for the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 0x10U;
        /// <summary>
        /// 0x1f equals 0x1|0x2|0x4|0x8|0x10, which are exactly the five bits WriteXml tests, so
        /// MarkDirty sets all of them and no others.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x1fU;
        /// <summary>
        /// This is the only field here with a setter that records a change. All the others are
        /// filled only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so only 0 to 255 fits. A value such as "300" or "abc"
        /// throws during load, and the field keeps its previous value.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// This uses the same byte parsing and the same overflow behavior as fsmProgr.
        /// </summary>
        private byte fsmTry;
        private string sacl;
        /// <summary>
        /// This matches the privilege array passed to Meta at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"read-only"};

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The bit is set before storing and even when the new value equals the old one.
                // Any assignment therefore puts childAction into the next Dirty write.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// This and the fsm accessors that follow have no setter. Their values come only from
        /// LoadFromXml and leave only through a WriteXml call with All.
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
        /// Public but read-only, like the fsm values. Only loading sets it, and only a full write
        /// sends it out.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// After this call a Dirty write emits childAction, dn, rn, status and the extra
        /// properties. That is the same set a write with any option other than All or Dirty
        /// produces, because the fsm and sacl attributes have no bit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the inherited child collection, the same one LoadFromXml fills and
        /// childWriteXml is given through WriteXml.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            base.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // The default tag matches the XML name given to Meta, so a written element can be read
            // back by the same class.
            WriteXml(w, "capabilityMgmtExtension", option);
        }

        /// <summary>
        /// This overload lets a caller place the same attributes and children under a different
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // When nothing is dirty a Dirty write emits nothing at all, not even an empty element.
            // Callers can chain writes without producing empty tags.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
            {
                return;
            }

            w.WriteStartElement(localName);
            // Copies the mask once so that every test below reads the same value.
            UInt32 dirtyMask0 = this.dirtyMask0;
            // The rule used for each bit-guarded attribute is this: with All or any non-Dirty
            // option it is always written, and with Dirty only if its bit is set. For example,
            // with mask 0x14 a Dirty write emits childAction and status.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) 
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // The fsm attributes have no dirty bit, so a Dirty write never includes them, even
            // after MarkDirty.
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
                // XmlConvert writes the byte as a plain decimal, so 42 becomes "42". This is the
                // same form ToByte accepts when the value is loaded again.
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) 
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // sacl, like the fsm values, is emitted only when the option is All.
            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) 
            {
                w.WriteAttributeString("status", this.status);
            }

            // One bit covers every extra property together. The keys were stored through
            // FirstCharUpper during load and are passed through FirstCharLower here to build the
            // attribute names.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) 
            {
                foreach (string p in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(p), this.xtraProperty[p]);
                }
            }

            // Children are written only after every attribute. XmlWriter does not allow attributes
            // to be added once child content has started in an element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be placed on this object's start element. When it returns, the
        /// reader is on the matching end tag, or still inside the attributes if the element is
        /// empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This has to be read before moving to the attributes. On an attribute node XmlReader
            // reports false for IsEmptyElement, which would make an empty element look as if it
            // had content.
            bool isEmpty = r.IsEmptyElement;
            // The same handle, which may be null, is passed to every child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one value that cannot be parsed does not
                // stop the remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Fields are set directly and not through the ChildAction setter, so
                            // loading leaves dirtyMask0 unchanged, and a later Dirty write does
                            // not echo the loaded values.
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
                            // XmlConvert.ToByte throws on text that is not a number or is out of
                            // range. The catch below then keeps the raw text as an extra property.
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

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Any attribute name not listed above is kept under a key passed
                            // through FirstCharUpper, so WriteXml can write it out again.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch 
                {
                    // A value that failed to parse is stored under its attribute name just as an
                    // unknown attribute would be, and the typed field is left untouched.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag. Reading further would consume the
            // nodes that follow it in the parent.
            if (isEmpty)
            {
                return;
            }

            // Only element and end-element nodes matter here, and text or whitespace is skipped.
            // The first end tag seen at this level is this element's own, because each child load
            // stops on the child's own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The XML tag name alone chooses the class to create.
                    Calranex.Ucs.Core.UcsBase x = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads. If its LoadFromXml throws, the partly
                    // filled object stays in the collection.
                    base.child.Add(x);
                    x.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so every instance gets the same rn, "mgmt-ext", which is also the
        /// value given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "mgmt-ext";
        }

        /// <summary>
        /// Links the class name, the XML tag, the rn from MakeRn, read-only access and the four
        /// property metas declared above. childAction and the fsm values have no property meta of
        /// their own.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityMgmtExtension", "capabilityMgmtExtension", "mgmt-ext", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {"CapabilityMgmtExtensionFsm", "CapabilityMgmtExtensionFsmTask", "EventInst", "FaultInst", "FirmwareBootDefinition", "FirmwareRunning"}, new string[] { "read-only"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatusMeta});
    }
}
