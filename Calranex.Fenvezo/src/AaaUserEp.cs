/*
 * Models one managed object whose XML element is aaaUserEp and whose relative name is user-ext,
 * keeping each attribute in a private field. WriteXml turns the object and its children back into
 * XML, and LoadFromXml rebuilds it from XML. The setters on the writable properties set bits in
 * dirtyMask0, and WriteXml in DirtyOnly mode reads those bits to choose which attributes to emit.
 * LoadFromXml assigns fields directly, so loading never sets a dirty bit. The read-only values
 * (the fsm fields, intId, policyLevel, sacl) have no setters: they come in only through
 * LoadFromXml and go out only through WriteXml with All. The static metadata at the end describes
 * each property's XML name, type, access kind and allowed values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The location of the external  user accounts( RADIUS/TACACS+/LDAP )
    /// This class is derived from <see cref="ManagedObject"/>.
    /// </summary>

    public class AaaUserEp : FenvezoManagedObject
    {

        /// <summary>
        /// Hides the inherited AccessPrivilege with this class's own list. The same two strings are
        /// passed again as the privilege list of Meta at the end of the class, so the two lists
        /// agree only while both are edited together.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] { 
            "aaa",  // Aaa 
            "admin"  // Admin 
        };

        /// <summary>
        /// Values a loaded fsmPrev may hold. They are the same strings as the FSM_STATUS constants
        /// further down, so a value read from either attribute can be compared against either set.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_UPDATE_USER_EP_BEGIN = "updateUserEpBegin";
        public const string FSM_PREV_UPDATE_USER_EP_FAIL = "updateUserEpFail";
        public const string FSM_PREV_UPDATE_USER_EP_SET_USER_LOCAL = "updateUserEpSetUserLocal";
        public const string FSM_PREV_UPDATE_USER_EP_SET_USER_PEER = "updateUserEpSetUserPeer";
        public const string FSM_PREV_UPDATE_USER_EP_SUCCESS = "updateUserEpSuccess";
        /// <summary>
        /// Known codes for the fsmRmtInvErrCode attribute. Nothing in this class checks against
        /// them: LoadFromXml stores whatever string arrives, so a code outside this list is kept as
        /// it is rather than rejected.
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
        /// FSM_RMT_INV_ERR_CODE_NONE and INT_ID_NONE share the string "none", so a bare "none" does
        /// not tell which attribute it came from.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Mirrors the FSM_PREV constants string for string; fsmStatus and fsmPrev draw on the same
        /// set of stage names.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_UPDATE_USER_EP_BEGIN = "updateUserEpBegin";
        public const string FSM_STATUS_UPDATE_USER_EP_FAIL = "updateUserEpFail";
        public const string FSM_STATUS_UPDATE_USER_EP_SET_USER_LOCAL = "updateUserEpSetUserLocal";
        public const string FSM_STATUS_UPDATE_USER_EP_SET_USER_PEER = "updateUserEpSetUserPeer";
        public const string FSM_STATUS_UPDATE_USER_EP_SUCCESS = "updateUserEpSuccess";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Same three strings as the value list in PolicyOwnerMeta. The PolicyOwner setter does not
        /// check against them, so any string is stored and serialised.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// The four strings listed in PwdStrengthCheckMeta. The property is a string rather than a
        /// bool, so callers compare text, and the setter accepts any value without checking it.
        /// </summary>
        public const string PWD_STRENGTH_CHECK_FALSE = "false";
        public const string PWD_STRENGTH_CHECK_NO = "no";
        public const string PWD_STRENGTH_CHECK_TRUE = "true";
        public const string PWD_STRENGTH_CHECK_YES = "yes";

        /// <summary>
        /// Bits for this class's writable properties start at bit 4 because WriteXml reads bits 0
        /// to 3 for shared values: dn (1), rn (2), status (4) and the extra properties (8).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        private const uint FLD_MASK0_DESCR = (uint)1u << 5;
        private const uint FLD_MASK0_NAME = (uint)1u << 6;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1u << 7;
        private const uint FLD_MASK0_PWDSTRENGTHCHECK = (uint)1u << 8;
        /// <summary>
        /// Every bit this class uses: 15 covers the four shared bits and the five named masks add
        /// 16+32+64+128+256, giving 511.
        /// </summary>
        private const uint FLD_MASK0 = 15u | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_PWDSTRENGTHCHECK;
        /// <summary>
        /// Setting every bit means a following DirtyOnly write emits every attribute DirtyOnly can
        /// ever emit: the writable ones plus dn, rn, status and the extra properties. It still
        /// emits none of the read-only attributes, which are written only with All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        //constructor
        public AaaUserEp() {}

        //property string
        private string childAction;
        /// <summary>
        /// Setting this marks bit 4 so a DirtyOnly write includes childAction. Loading from XML
        /// writes the field directly and leaves the bit as it was.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        // <summary>
        //   Property
        //   A system generated local unique identifier.
        // </summary>
        protected internal string IntId
        {
            // There is no setter, so intId changes only through LoadFromXml, and WriteXml emits it
            // only with the All option.
            get
            {
                return intId;
            }
        }
        private string intId;

        // <summary>
        //   Property
        //   The description.
        // </summary>
        private string descr;
        /// <summary>
        /// DescrMeta describes up to 256 characters from a fixed set, but this setter checks no
        /// pattern; it only sets bit 5 and stores the value.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// The fsm fields from here on have getters only. LoadFromXml fills them, and only WriteXml
        /// with All writes them back, so a DirtyOnly write never sends any of them.
        /// </summary>
        private string fsmDescr;
        protected internal string FsmDescr
        {
            get
            {
                return fsmDescr;
            }
        }

        private string fsmPrev;
        protected internal string FsmPrev
        {
            get
            {
                return fsmPrev;
            }
        }

        /// <summary>
        /// Held as a byte, so LoadFromXml accepts 0 to 255. For input "300", XmlConvert.ToByte
        /// throws; the raw text then goes into xtraProperty and this field keeps its previous
        /// value.
        /// </summary>
        private byte fsmProgr;
        protected internal byte FsmProgr
        {
            get
            {
                return fsmProgr;
            }
        }

        /// <summary>
        /// A plain string filled from XML; compare it with the FSM_RMT_INV_ERR_CODE constants
        /// above, which are not enforced.
        /// </summary>
        private string fsmRmtInvErrCode;
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return fsmRmtInvErrCode;
            }
        }

        private string fsmRmtInvErrDescr;
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return fsmRmtInvErrDescr;
            }
        }

        private string fsmRmtInvRslt;
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return fsmRmtInvRslt;
            }
        }

        private string fsmStageDescr;
        protected internal string FsmStageDescr
        {
            get
            {
                return fsmStageDescr;
            }
        }

        private string fsmStamp;
        protected internal string FsmStamp
        {
            get
            {
                return fsmStamp;
            }
        }

        /// <summary>
        /// Holds one of the FSM_STATUS stage names when the loaded XML uses them, but any string is
        /// accepted on load.
        /// </summary>
        private string fsmStatus;
        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }

        /// <summary>
        /// Same byte range as fsmProgr: for input "256", conversion fails and the text ends up in
        /// xtraProperty instead of here.
        /// </summary>
        private byte fsmTry;
        protected internal byte FsmTry
        {
            get
            {
                return fsmTry;
            }
        }

        // <summary>
        //   Property
        //   The name of the object.
        // </summary>
        private string name;
        /// <summary>
        /// NameMeta describes at most 16 characters of letters, digits and - . : _ with create-time
        /// access. This setter enforces neither rule and only sets bit 6.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        // <summary>
        //   Property
        //   Policy Level
        // </summary>
        private uint policyLevel;
        /// <summary>
        /// A uint with no setter. LoadFromXml parses it with XmlConvert.ToUInt32, so a negative or
        /// non-numeric value such as "-1" is caught and stored in xtraProperty instead.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }

        // <summary>
        //   Property
        //   Policy Owner
        // </summary>
        private string policyOwner;
        /// <summary>
        /// Setting this marks bit 7. The value is stored as given, even if it is not one of the
        /// POLICY_OWNER constants.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        // <summary>
        //   Property
        //   Password Strength Check
        // </summary>
        private string pwdStrengthCheck;
        /// <summary>
        /// Setting this marks bit 8. "yes" and "true" are distinct strings here and are written
        /// back exactly as stored.
        /// </summary>
        public string PwdStrengthCheck
        {
            get
            {
                return pwdStrengthCheck;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PWDSTRENGTHCHECK;
                pwdStrengthCheck = value;
            }
        }

        private string sacl;
        /// <summary>
        /// Read-only. SaclMeta describes it as up to five comma-separated tokens from none, del,
        /// mod, addchild and cascade, for example "del,mod".
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// Adds a child ManagedObject to the current object
        /// </summary>
        /// <returns>
        /// Void
        /// </returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. The
            // child is appended, without a duplicate check, to the same list that LoadFromXml
            // appends parsed children to.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Write Managed Object xml including its  children  to the output XmlWriter.
        /// </summary>
        /// <param name="w">
        /// XmlWriter for writing xml to output. option combination of<see cref="WriteXmlOption"/>
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name aaaUserEp, which matches the XML name recorded in
            // Meta.
            WriteXml(w, "aaaUserEp", option);
        }

        /// <summary>
        /// Write Managed Object xml including its  children to the output XmlWriter.
        /// </summary>
        /// <param name="w">
        /// XmlWriter for writing xml to output. localName Alternative name for the XML element. option combination of<see cref="WriteXmlOption"/>
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In DirtyOnly mode, an object that reports itself clean produces no element at all,
            // not even an empty one, and its children are not visited.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // If IsDirty is true while dirtyMask0 is zero, the element is still opened and its
            // children are written, but none of this object's attributes are emitted.
            if (option != WriteXmlOption.DirtyOnly || dirtyMask0 != 0)
            {
                // Writable attributes follow one rule: they are written for any option other than
                // DirtyOnly, and under DirtyOnly only when their own bit is set.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                // Bit value 1 is the shared dn bit from the lower four bits of the mask.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn); 
                // Read-only attributes are written only with All. Under DirtyOnly or any other
                // option they are left out, whatever dirtyMask0 holds.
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
                    // Byte and uint values go through XmlConvert, so they come out in
                    // culture-independent form; for example, fsmProgr 42 is written as "42".
                    w.WriteAttributeString("fsmProgr", XmlConvert.ToString((byte)this.fsmProgr));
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
                    w.WriteAttributeString("fsmTry", XmlConvert.ToString((byte)this.fsmTry));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString((uint)this.policyLevel));
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PWDSTRENGTHCHECK) != 0)
                {
                    w.WriteAttributeString("pwdStrengthCheck", this.pwdStrengthCheck);
                }
                // Bit value 2 is the shared rn bit.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", this.rn);
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                // Bit value 4 is the shared status bit.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status); 
                // Bit value 8 covers every extra property at once. Unknown attributes kept by
                // LoadFromXml are written back with CoreUtils.FirstCharLower applied to the key,
                // the counterpart of the FirstCharUpper call used when they were stored.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
                {
                    foreach (string xtraProp in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                    }
                }
            }

            // Children are written only after all attributes, because XmlWriter rejects attributes
            // once element content has started. WriteEndElement then closes this element after its
            // children.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        ///     Loads this managed object and its children from the reader.
        /// </summary>
        /// <param name="r"> 
        ///     Xml reader
        /// </param>
        /// <param name="handle"> 
        ///    The data source
        /// </param>

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement is read before moving to the attributes, because once the reader sits
            // on an attribute it no longer reports the element's emptiness. A self-closing
            // aaaUserEp element must return before the child loop.
            bool isEmpty = r.IsEmptyElement;
            // The handle is recorded before any attribute or child is read, and the same handle is
            // passed down to every child.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // An exception while converting one attribute is caught and its raw text is kept
                // in xtraProperty, so one bad value does not stop the remaining attributes from
                // loading.
                try
                {
                    switch (r.Name)
                    {
                        // Fields are assigned directly rather than through the setters, so loading
                        // leaves dirtyMask0 unchanged and a following DirtyOnly write reflects
                        // only later edits.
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
                        case "intId":
                            this.intId = r.Value;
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
                        case "pwdStrengthCheck":
                            this.pwdStrengthCheck = r.Value;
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
                        // Attribute names this class does not know are kept rather than dropped,
                        // so WriteXml can send them back under bit 8.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag, so reading further here would
            // consume nodes that belong to the parent.
            if (isEmpty)
                return;
            // Reads nodes until the first end element. That end element is this element's closing
            // tag as long as each child's LoadFromXml consumes its own content; text, comments and
            // other node kinds are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType ==  XmlNodeType.Element)
                {
                    // ClassFactory picks the child type from the element name. The child is added
                    // to the list before it loads, so it stays in the list even if its own load
                    // throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no naming values, so every instance gets the same relative name, which is also the
        /// rn string given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "user-ext" ;
        }

        //property meta

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr",  typeof(string) , _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Each property meta records the attribute's XML name, type, version tag, access kind, and
        /// allowed pattern, values and range. Nothing in this class consults these entries when
        /// properties are set or loaded.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn",  typeof(string) , _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_PWDSTRENGTHCHECK,  null , new string[] {  } , new string[] { "0-4294967295" }  );
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name",  typeof(string) , _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel",  typeof(uint) , _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null,  null , new string[] {  } , new string[] { "0-4294967295" }  );
        /// <summary>
        /// The value list matches the three POLICY_OWNER constants above.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner",  typeof(string) , _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null,  null , new string[] {"local", "pending-policy", "policy"}  , new string[] { "0-4294967295" }  );
        /// <summary>
        /// The value list matches the four PWD_STRENGTH_CHECK constants above.
        /// </summary>
        public static readonly UcsPropertyMeta PwdStrengthCheckMeta = new UcsPropertyMeta("PwdStrengthCheck", "pwdStrengthCheck",  typeof(string) , _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null,  null , new string[] {"false", "no", "true", "yes"}  , new string[] { "0-4294967295" }  );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn",  typeof(string) , _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_PWDSTRENGTHCHECK,  null , new string[] {  } , new string[] { "0-4294967295" }  );
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl",  typeof(string) , _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Status is up to four comma-separated values from removed, created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status",  typeof(string) , _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Ties the class name, the element name aaaUserEp and the rn user-ext to a list of child
        /// class names, the same two privileges as AccessPrivilege, and nine property entries.
        /// childAction, intId and the fsm fields have no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaUserEp", "aaaUserEp", "user-ext", _VersionMeta.Version101e, UcsMoMeta.AccessType.Modular, new string[] { "AaaEpLogin", "AaaExtMgmtCutThruTkn", "AaaLocale", "AaaPreLoginBanner", "AaaPwdProfile", "AaaRemoteUser", "AaaRole", "AaaShellLogin", "AaaUser", "AaaUserEpFsm", "AaaUserEpFsmTask", "AaaWebLogin", "EventInst", "FaultInst" }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PwdStrengthCheckMeta, RnMeta, SaclMeta, StatusMeta }   );
    }
}
