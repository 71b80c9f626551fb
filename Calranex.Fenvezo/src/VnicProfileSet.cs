/*
 * Represents one managed object whose relative name is always "profiles", and moves its state
 * between an XmlReader and an XmlWriter. LoadFromXml fills the private fields from the element's
 * attributes. It keeps any unknown or unparsable attribute in xtraProperty and builds child
 * objects recursively through ClassFactory. WriteXml reverses this: the WriteXmlOption and the
 * bits in dirtyMask0 decide which attributes it emits, and then it hands the children to the base
 * class. Setting ChildAction or calling MarkDirty sets bits in dirtyMask0, so a Dirty write must
 * come after those calls to include the changed values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{    
    /// <summary>
    /// Apart from dn, rn and status, which it writes directly, the class sets its state only in
    /// LoadFromXml. ChildAction is the one property with a setter, so every other property reports
    /// whatever the last parsed XML held.
    /// </summary>
    public class VnicProfileSet : FenvezoManagedObject 
    {
        /// <summary>
        /// Values the fsmPrev attribute may hold. The FSM_STATUS_ group below uses the same
        /// strings, so a state name compares equal whichever group it is taken from. LoadFromXml
        /// stores the attribute text as it arrives, without checking it against this list.
        /// </summary>
        public const string FSM_PREV_DEPLOY_ALIAS_BEGIN = "DeployAliasBegin";
        public const string FSM_PREV_DEPLOY_ALIAS_FAIL = "DeployAliasFail";
        public const string FSM_PREV_DEPLOY_ALIAS_LOCAL = "DeployAliasLocal";
        public const string FSM_PREV_DEPLOY_ALIAS_PEER = "DeployAliasPeer";
        public const string FSM_PREV_DEPLOY_ALIAS_SUCCESS = "DeployAliasSuccess";
        public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        public const string FSM_PREV_DEPLOY_LOCAL = "DeployLocal";
        public const string FSM_PREV_DEPLOY_PEER = "DeployPeer";
        public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Error code strings for the fsmRmtInvErrCode attribute, with FSM_RMT_INV_ERR_CODE_NONE as
        /// the value for no error. LoadFromXml copies the attribute verbatim, so a code missing
        /// from this list is still accepted and exposed through FsmRmtInvErrCode.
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
        /// A value the fsmStamp attribute can carry in place of a time stamp.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Values for fsmStatus. They are the same strings as the fsmPrev group above.
        /// </summary>
        public const string FSM_STATUS_DEPLOY_ALIAS_BEGIN = "DeployAliasBegin";
        public const string FSM_STATUS_DEPLOY_ALIAS_FAIL = "DeployAliasFail";
        public const string FSM_STATUS_DEPLOY_ALIAS_LOCAL = "DeployAliasLocal";
        public const string FSM_STATUS_DEPLOY_ALIAS_PEER = "DeployAliasPeer";
        public const string FSM_STATUS_DEPLOY_ALIAS_SUCCESS = "DeployAliasSuccess";
        public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
        public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
        public const string FSM_STATUS_DEPLOY_LOCAL = "DeployLocal";
        public const string FSM_STATUS_DEPLOY_PEER = "DeployPeer";
        public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// The two allowed values of vlanGroupUpdate, given as its value set in VlanGroupUpdateMeta
        /// below.
        /// </summary>
        public const string VLAN_GROUP_UPDATE_NA = "na";
        public const string VLAN_GROUP_UPDATE_VLAN_GROUP_UPDATE = "vlan-group-update";
        
        #region ManagedObject Members
        
        /// <summary>
        /// Sets every bit in FLD_MASK0 (0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties, 0x10
        /// childAction). A following WriteXml with WriteXmlOption.Dirty then emits all five
        /// dirty-gated groups, not just those touched by a setter. The attributes written only
        /// under Normal do not depend on the mask and are unaffected.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region Managed Object Meta
        
        /// <summary>
        /// Property descriptors for the six attributes listed in Meta; only Status is marked
        /// ReadWrite. Each entry pairs the property name with its XML attribute name, its CLR type
        /// and a version constant.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta GenNumMeta = new UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern describes a comma-separated list of up to five of none, del, mod, addchild
        /// and cascade: up to four items each followed by a comma, then at most one more. For
        /// example, "del,mod" fits it.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Same shape as the sacl pattern, using removed, created, modified and deleted and
        /// allowing at most four items, e.g. "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Names VLAN_GROUP_UPDATE_NA and VLAN_GROUP_UPDATE_VLAN_GROUP_UPDATE as the permitted
        /// values.
        /// </summary>
        public static readonly UcsPropertyMeta VlanGroupUpdateMeta = new UcsPropertyMeta("VlanGroupUpdate", "vlanGroupUpdate", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { VLAN_GROUP_UPDATE_NA, VLAN_GROUP_UPDATE_VLAN_GROUP_UPDATE }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Class descriptor. It holds the CLR name, the XML element name "vnicProfileSet" used by
        /// the one-argument WriteXml, and the relative name "profiles" that MakeRn also returns. It
        /// also lists the child class names, the same privileges as AccessPrivilege, and the six
        /// property descriptors above. The fsm*, fltAggr and childAction attributes have no
        /// descriptor here, although LoadFromXml parses them and WriteXml writes them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicProfileSet", "vnicProfileSet", "profiles", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "EventInst", "FaultInst", "VnicDynamicProvider", "VnicInternalProfile", "VnicProfile", "VnicProfileSetFsm", "VnicProfileSetFsmTask", "VnicRackServerDiscoveryProfile" }, new string[] { "admin", "ls-network", "ls-network-policy" }, new UcsPropertyMeta[] { DnMeta, GenNumMeta, RnMeta, SaclMeta, StatusMeta, VlanGroupUpdateMeta });
        
        #endregion
        #region Property Definitions
        
        /// <summary>
        /// Backing fields that LoadFromXml assigns directly. fltAggr, fsmProgr, fsmTry and genNum
        /// are parsed with XmlConvert; the rest keep the raw attribute text.
        /// </summary>
        private string childAction;
        private ulong fltAggr;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Range is 0 to 255. A larger attribute value makes XmlConvert.ToByte throw, and the text
        /// goes to xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private uint genNum;
        private string sacl;
        private string vlanGroupUpdate;
        /// <summary>
        /// The only setter. It ORs in FLD_MASK0_CHILDACTION (0x10) so that a Dirty write includes
        /// childAction, and it leaves the other dirty bits as they were.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= (uint)(FLD_MASK0_CHILDACTION); childAction = value; } }
        protected internal ulong FltAggr { get { return fltAggr; } }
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
        /// Public read-only views whose values change only when LoadFromXml runs.
        /// </summary>
        public uint GenNum { get { return genNum; } }
        public string Sacl { get { return sacl; } }
        public string VlanGroupUpdate { get { return vlanGroupUpdate; } }
        #endregion
        #region Constructors
        
        /// <summary>
        /// Leaves this class's fields at their defaults, strings null and numbers zero, until
        /// LoadFromXml assigns them.
        /// </summary>
        public VnicProfileSet() {  }
        #endregion
        #region Extended Properties
        
        /// <summary>
        /// Appends to the inherited child collection, the same one LoadFromXml fills. Because of
        /// the cast, a ManagedObject that is not a UcsBase throws InvalidCastException. No dirty
        /// bit is set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }        
        
        #endregion
        #region MO Methods
        
        /// <summary>
        /// Writes the object under the element name "vnicProfileSet" by delegating to the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "vnicProfileSet", option);
        }
        
        /// <summary>
        /// Normal writes every attribute. Dirty writes dn, rn, status, childAction and the extra
        /// properties only where their dirtyMask0 bit is set. Any other option writes those five
        /// groups whatever the mask holds, but skips the attributes guarded by Normal. For example,
        /// with only bit 0x10 set in dirtyMask0, a Dirty write emits childAction as its sole
        /// attribute, followed by the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When IsDirty reports false, the whole element is skipped, children included, and
            // childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // FLD_MASK0_CHILDACTION gates childAction. The other dirty-gated attributes test the
            // literal bits 0x1, 0x2, 0x4 and 0x8, which must stay in step with FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", dn);
            // Numbers go through XmlConvert, so they are written in culture-independent form, the
            // inverse of the ToUInt64, ToByte and ToUInt32 calls in LoadFromXml.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fltAggr", System.Xml.XmlConvert.ToString((ulong)fltAggr));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmDescr", fsmDescr);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmPrev", fsmPrev);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString((byte)fsmProgr));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmStamp", fsmStamp);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmStatus", fsmStatus);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString((byte)fsmTry));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("genNum", System.Xml.XmlConvert.ToString((uint)genNum));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("vlanGroupUpdate", vlanGroupUpdate);
            // Bit 0x8 covers the whole xtraProperty group at once. Names were stored with
            // FirstCharUpper on load and pass back through FirstCharLower here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    // Writes back the raw text captured on load, including values that failed
                    // conversion into a typed field.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            
            // Children are written after all attributes and before the end tag, because XmlWriter
            // needs attributes to come before child content.
            base.childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes and then, unless the element is empty, reads nodes until its closing tag,
        /// leaving the reader on that EndElement. It creates one child object per nested element
        /// and passes the same handle to each. For an empty element, the reader is left on the last
        /// attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            
            // The handle is attached before any field is set, and the same handle is later passed
            // to each child's LoadFromXml.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A conversion failure lands in the catch below. For example, fsmTry="300"
                // overflows a byte: the field keeps its previous value and "300" is stored under
                // FsmTry as an extra property.
                try
                {
                    // Attribute names are matched exactly, case included, so "GenNum" would not
                    // reach the genNum case.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fltAggr":
                            fltAggr = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fsmDescr":
                            fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "fsmRmtInvErrCode":
                            fsmRmtInvErrCode = r.Value;
                            break;
                        case "fsmRmtInvErrDescr":
                            fsmRmtInvErrDescr = r.Value;
                            break;
                        case "fsmRmtInvRslt":
                            fsmRmtInvRslt = r.Value;
                            break;
                        case "fsmStageDescr":
                            fsmStageDescr = r.Value;
                            break;
                        case "fsmStamp":
                            fsmStamp = r.Value;
                            break;
                        case "fsmStatus":
                            fsmStatus = r.Value;
                            break;
                        case "fsmTry":
                            fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "genNum":
                            genNum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vlanGroupUpdate":
                            vlanGroupUpdate = r.Value;
                            break;

                        // Unknown attributes are kept with their first character upper-cased, so
                        // WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // An element written as a self-closing tag has no children or end tag. Reading further
            // would consume the parent's content.
            if (empty)
                return;
            
            // The loop stops at the first EndElement it sees. This is the closing tag of this
            // object only if each child's LoadFromXml reads its own subtree through its own end
            // tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)                
                    break;

                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) 
                    continue;
                
                // ClassFactory turns the element name into an object. The child is added to the
                // list before it loads, so it stays in the list even if its load throws.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
        
        #endregion
        
        #region Rn builder with single(or less) naming property
        /// <summary>
        /// There is no naming property, so every instance gets the same relative name, matching the
        /// one in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "profiles";
        }
        #endregion
        
        #region Access Privilege
        
        /// <summary>
        /// The same three privileges as the Meta descriptor. The two lists are separate arrays and
        /// must be edited together.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ls-network", "ls-network-policy"};
        #endregion
        
            #region Clearance attribute
            /// <summary>
            /// The childAction bit in dirtyMask0, set by the ChildAction setter and tested in
            /// WriteXml.
            /// </summary>
            private const uint FLD_MASK0_CHILDACTION = 0x10;
            /// <summary>
            /// Union of all five dirty bits: 0x01 + 0x02 + 0x04 + 0x08 + 0x10 = 0x1f.
            /// </summary>
            private const uint FLD_MASK0 = 0x1f;
            #endregion
            
    }
}
