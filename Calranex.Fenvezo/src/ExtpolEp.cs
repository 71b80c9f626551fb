/*
 * Holds one managed object's state as strings and bytes, and moves it between XML and memory.
 * LoadFromXml fills the fields from one element's attributes. It keeps attributes it does not
 * recognise in xtraProperty, then builds nested child objects through ClassFactory. WriteXml turns
 * the same state back into one element with its children. The Dirty option reduces the output to
 * what the change bitmask dirtyMask0 flags. MarkDirty, the ChildAction setter and WriteXml share
 * that mask, so a field changed without setting its bit is left out of a Dirty write. The static
 * Meta and property metas describe the class and four of its properties, with no reference to a
 * particular instance.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Extends FenvezoManagedObject, which supplies the dn, rn, status, child, xtraProperty and
    /// dirtyMask0 members used below. This class adds the fsm* fields, childAction and sacl.
    /// </summary>
    public class ExtpolEp : FenvezoManagedObject
    {

        #region Constants

        /// <summary>
        /// String values for the fsmPrev attribute. LoadFromXml stores fsmPrev exactly as read and
        /// never checks it against this list, so a value outside these constants is kept as it is.
        /// </summary>
        public const string FSM_PREV_REGISTER_FSM_BEGIN = "RegisterFsmBegin";
        public const string FSM_PREV_REGISTER_FSM_EXECUTE = "RegisterFsmExecute";
        public const string FSM_PREV_REGISTER_FSM_FAIL = "RegisterFsmFail";
        public const string FSM_PREV_REGISTER_FSM_SUCCESS = "RegisterFsmSuccess";
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_REPAIR_CERT_BEGIN = "repairCertBegin";
        public const string FSM_PREV_REPAIR_CERT_CLEAN_OLD_DATA = "repairCertCleanOldData";
        public const string FSM_PREV_REPAIR_CERT_FAIL = "repairCertFail";
        public const string FSM_PREV_REPAIR_CERT_REQUEST = "repairCertRequest";
        public const string FSM_PREV_REPAIR_CERT_SUCCESS = "repairCertSuccess";
        public const string FSM_PREV_REPAIR_CERT_UNREGISTER = "repairCertUnregister";
        public const string FSM_PREV_REPAIR_CERT_VERIFY = "repairCertVerify";
        public const string FSM_PREV_REPAIR_CERT_VERIFY_GUID = "repairCertVerifyGuid";

        /// <summary>
        /// String values for the fsmRmtInvErrCode attribute. They are compared as plain,
        /// case-sensitive strings, so spelling such as the double dash in the efi Diagnostics code
        /// must match the incoming value character for character.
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
        /// Companion value for fsmRmtInvErrCode when there is no error code. It is a literal
        /// string, not null, so an unset field (null) and "none" are distinct states.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Literal value for fsmStamp. fsmStamp is held as a string, so this value is stored and
        /// written as text rather than parsed.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Same set of strings as the FSM_PREV_* constants, kept as a separate group for the
        /// fsmStatus attribute. Changing a value in one group does not change the other.
        /// </summary>
        public const string FSM_STATUS_REGISTER_FSM_BEGIN = "RegisterFsmBegin";
        public const string FSM_STATUS_REGISTER_FSM_EXECUTE = "RegisterFsmExecute";
        public const string FSM_STATUS_REGISTER_FSM_FAIL = "RegisterFsmFail";
        public const string FSM_STATUS_REGISTER_FSM_SUCCESS = "RegisterFsmSuccess";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_REPAIR_CERT_BEGIN = "repairCertBegin";
        public const string FSM_STATUS_REPAIR_CERT_CLEAN_OLD_DATA = "repairCertCleanOldData";
        public const string FSM_STATUS_REPAIR_CERT_FAIL = "repairCertFail";
        public const string FSM_STATUS_REPAIR_CERT_REQUEST = "repairCertRequest";
        public const string FSM_STATUS_REPAIR_CERT_SUCCESS = "repairCertSuccess";
        public const string FSM_STATUS_REPAIR_CERT_UNREGISTER = "repairCertUnregister";
        public const string FSM_STATUS_REPAIR_CERT_VERIFY = "repairCertVerify";
        public const string FSM_STATUS_REPAIR_CERT_VERIFY_GUID = "repairCertVerifyGuid";

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default (null strings, zero bytes) and dirtyMask0 untouched.
        /// The object gets its data from LoadFromXml, or from ChildAction plus MarkDirty.
        /// </summary>
        public ExtpolEp()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property meta for dn. It is ReadOnly, and its remaining arguments are passed to
        /// UcsPropertyMeta as given.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Property meta for rn, built with the same arguments as DnMeta apart from the names.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// ReadOnly meta for sacl. The pattern allows up to five comma-separated words from none,
        /// del, mod, addchild and cascade. For example "del,mod" matches, and so does the empty
        /// string, because both quantifiers allow zero repeats.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// ReadWrite meta for status. The pattern allows up to four comma-separated words from
        /// removed, created, modified and deleted. For example "created,modified" matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion

        #region Data Members

        /// <summary>
        /// The only instance field with a setter. Writing it through ChildAction sets bit 16 of
        /// dirtyMask0, so a Dirty write includes it.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Read with XmlConvert.ToByte, so only 0 to 255 can be stored. A value such as "300"
        /// throws in LoadFromXml and ends up in xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// Same byte limits and overflow behaviour as fsmProgr. An out-of-range or non-numeric
        /// fsmTry value is kept as an extra property under the key FsmTry.
        /// </summary>
        private byte fsmTry;
        /// <summary>
        /// Set only by LoadFromXml and exposed through the public read-only Sacl property.
        /// </summary>
        private string sacl;

        #endregion

        #region Methods

        /// <summary>
        /// Flags every tracked part of the object as changed, so a following WriteXml with the
        /// Dirty option writes childAction, dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            // 31 is 1+2+4+8+16. Those are exactly the five bits WriteXml tests: 1 dn, 2 rn, 4
            // status, 8 xtraProperty, 16 childAction. A new tracked attribute needs a new bit here
            // and a matching test in WriteXml.
            dirtyMask0 = 31;
        }

        #endregion

        #region Managed Object Properties

        /// <summary>
        /// Readable and writable inside the assembly and by subclasses. The setter records the
        /// change in dirtyMask0 before storing the value.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // OR keeps the bits already set. For example, with dirtyMask0 at 1 after a dn
                // change, this makes it 17, and both dn and childAction appear in a Dirty write.
                this.dirtyMask0 |= 16;
                this.childAction = value;
            }
        }

        /// <summary>
        /// This property and the other fsm* properties below are getters only. Their fields change
        /// solely through LoadFromXml and have no dirty bit, so they never appear in a Dirty write.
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
        /// The one public accessor among these properties, read-only like its meta. sacl has no
        /// dirty bit, so WriteXml emits it only with the Default option.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        #endregion

        #region Write Xml

        /// <summary>
        /// Appends to the shared child list, which childWriteXml later serializes. The explicit
        /// cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Supplies the element name by passing "ExtpolEp" through CoreUtils.FirstCharLower, then
        /// defers to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            WriteXml(w, CoreUtils.FirstCharLower("ExtpolEp"), option);
        }

        /// <summary>
        /// Writes one element whose attribute set depends on option. Default writes every
        /// attribute. Dirty writes only attributes whose dirtyMask0 bit is set. Any other option
        /// writes childAction, dn, rn, status and the extras, but not fsm* or sacl.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            // Under Dirty, an object that IsDirty reports as unchanged produces no element at all,
            // and neither do its children, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                // The current node will not be written, so it is not necessary to continue
                return;
            }

            // The start tag has to come first, so that every WriteAttributeString call below
            // attaches to this element.
            w.WriteStartElement(localName);

            // Bit 16 is set by the ChildAction setter and by MarkDirty. For example, a Dirty write
            // after only setting ChildAction emits childAction, and skips dn unless bit 1 is also
            // set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 1 tracks dn. Nothing in this class sets it except MarkDirty, so a Dirty write
            // includes dn only after MarkDirty or a change made through base-class code.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The fsm* attributes are written only under Default, because no dirty bit tracks
            // them. Dirty and any other non-Default option leave them out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.Default)
            {
                // Converts the byte back to text with XmlConvert, the counterpart of the ToByte
                // call in LoadFromXml. A value read as "42" is therefore written as "42".
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString((byte)this.fsmProgr));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString((byte)this.fsmTry));
            }
            // Bit 2 tracks rn, which MakeRn fixes as "extpol" for this class.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl follows the fsm* rule: it has no dirty bit, so it is emitted only under
            // Default.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // Bit 4 tracks status, whose meta is the only ReadWrite property meta of this class.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 covers all extra properties as a group. Under Dirty they are either all
            // written or all skipped.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (var kvp in this.xtraProperty)
                {
                    // Keys were stored by LoadFromXml through CoreUtils.FirstCharUpper and are
                    // passed through CoreUtils.FirstCharLower here to form the attribute name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }

            // Children go after all attributes, because XmlWriter does not accept attributes once
            // element content has started. They receive the same option, so Dirty filtering
            // applies to each of them.
            childWriteXml(w, option);

            // Closes this element after the children, so they are nested inside it.
            w.WriteEndElement();
        }
        #endregion

        #region Read Xml

        /// <summary>
        /// Reads the element the reader is positioned on: attributes first, then child elements up
        /// to the matching end tag. Fields whose attributes are absent keep their previous values.
        /// handle is stored on this object and passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes. Once the reader sits on an attribute node,
            // IsEmptyElement reports false, and an empty element would then wrongly enter the
            // child loop.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to each
            // child's LoadFromXml, so the whole tree shares one handle.
            this.SetHandle(handle);

            // Get attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly and case-sensitively. For example, "FsmTry" does
                    // not match "fsmTry" and goes to the default branch.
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
                            // Throws for text that is not a whole number from 0 to 255. The catch
                            // below then keeps the raw text in xtraProperty under the key
                            // FsmProgr, and fsmProgr keeps its old value.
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
                            // Unrecognised attributes are kept rather than dropped, so a later
                            // WriteXml writes them back out. For example, an attribute "fooBar" is
                            // stored under a key produced by CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Unknown property found
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to consume, so reading further
            // would move past this element.
            if (isEmpty)
            {
                return;
            }

            // Load child objects
            while (r.Read())
            {
                // Check if this the end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Stops at the first end tag seen at this level. Each child's LoadFromXml must
                    // therefore consume up to its own end tag; otherwise this loop would take a
                    // child's end tag as its own.
                    break;
                }

                // Check for start tag
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Create child managed object
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its own LoadFromXml throws partway through.
                    this.child.Add(child);
                    // The reader is still on the child's start tag at this point, so the child
                    // reads its own attributes and nested content with the same handle.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region Create Relative Name

        /// <summary>
        /// Returns the fixed relative name "extpol". The format string has no placeholders, so
        /// every instance gets the same rn, which matches the third argument of Meta.
        /// </summary>
        public static string MakeRn()
        {
            return string.Format("extpol");
        }

        #endregion

        #region Class Data

        /// <summary>
        /// Class-level description. The element name "extpolEp" matches what the WriteXml overload
        /// derives, and the rn "extpol" matches MakeRn. Only Dn, Rn, Sacl and Status have property
        /// metas here, so childAction and the fsm* attributes are absent from this list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolEp", "extpolEp", "extpol", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] {"EventInst", "ExtpolEpFsm", "ExtpolEpFsmTask", "ExtpolRegistry", "FaultInst"}, new string[] { "admin" }, new UcsPropertyMeta[] { ExtpolEp.DnMeta, ExtpolEp.RnMeta, ExtpolEp.SaclMeta, ExtpolEp.StatusMeta });

        /// <summary>
        /// A separate array holding the same "admin" entry that Meta receives. Changing this field
        /// or its contents does not change the array already given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        #endregion
    }

}
