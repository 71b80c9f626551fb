/*
 * Models an identIdentRequest managed object and moves it to and from XML. LoadFromXml fills the
 * private fields from an element's attributes. It keeps unknown or unparseable attributes in
 * xtraProperty and builds child objects through ClassFactory. WriteXml writes the fields back,
 * choosing attributes by the WriteXmlOption and by bits in the inherited dirtyMask0, which the Id
 * and ChildAction setters and MarkDirty set. The static meta fields describe the class and its
 * eight properties, and MakeRn builds the relative name from an id in the same IdentQ-[Id] form
 * that Meta declares.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    using Calranex.Fenvezo;
    
    ///<summary>
    ///<para>The Management Extension Identified Identifier request</para>
    ///</summary>
    public class IdentIdentRequest: FenvezoManagedObject {
        #region public constants
        /// <summary>
        /// The FSM_PREV_ and FSM_STATUS_ groups carry the same five strings. The class stores
        /// whatever fsmPrev and fsmStatus text the XML holds and never checks it against these
        /// constants.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_UPDATE_IDENT_BEGIN = "updateIdentBegin";
        public const string FSM_PREV_UPDATE_IDENT_EXECUTE = "updateIdentExecute";
        public const string FSM_PREV_UPDATE_IDENT_FAIL = "updateIdentFail";
        public const string FSM_PREV_UPDATE_IDENT_SUCCESS = "updateIdentSuccess";
        /// <summary>
        /// Error-code strings that can be compared with FsmRmtInvErrCode. That field is loaded
        /// verbatim from the fsmRmtInvErrCode attribute, so a code missing from this list is still
        /// kept exactly as received.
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
        /// Like every constant in this region, these are plain string values. Nothing in this class
        /// assigns them to a field or tests a field against them.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Same values as the FSM_PREV_ group, under separate names for comparisons with FsmStatus
        /// rather than FsmPrev.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_UPDATE_IDENT_BEGIN = "updateIdentBegin";
        public const string FSM_STATUS_UPDATE_IDENT_EXECUTE = "updateIdentExecute";
        public const string FSM_STATUS_UPDATE_IDENT_FAIL = "updateIdentFail";
        public const string FSM_STATUS_UPDATE_IDENT_SUCCESS = "updateIdentSuccess";
        #endregion
        #region managed object property meta
        /// <summary>
        /// The new modifier hides the base class's static of the same name, so code reaching DnMeta
        /// through IdentIdentRequest gets this metadata. Every property meta here passes the same
        /// range string, which covers all uint values; Dn, EpDn and Rn also pass 0 and 256 where
        /// the numeric properties pass null.
        /// </summary>
        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        new public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the only property with Naming access, and its value is the one MakeRn places in
        /// the rn to match the IdentQ-[Id] pattern given to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RequestSizeMeta = new UcsPropertyMeta("RequestSize", "requestSize", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts the empty string or up to five comma-separated tokens drawn from the
        /// five keywords. For example, "del,mod" matches: "del," fills the repeated group once and
        /// "mod" fills the final optional token.
        /// </summary>
        new public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SeqNumMeta = new UcsPropertyMeta("SeqNum", "seqNum", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property with Modification access. Its pattern allows at most four
        /// tokens, three with trailing commas plus one last, so "created,modified" matches and so
        /// does the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Modification, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the element name identIdentRequest, which the first WriteXml overload
        /// uses; the IdentQ-[Id] naming pattern that MakeRn follows; a list of five related class
        /// names; the read-only privilege also held in AccessPrivilege; and all eight property
        /// metas above.
        /// </summary>
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("IdentIdentRequest", "identIdentRequest", "IdentQ-[Id]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "EventInst", "FaultInst", "IdentIdentCtx", "IdentIdentRequestFsm", "IdentIdentRequestFsmTask" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, EpDnMeta, IdMeta, RequestSizeMeta, RnMeta, SaclMeta, SeqNumMeta, StatusMeta });
        #endregion
        
        #region Properties

        #region Mutable Properties

        /// <summary>
        /// Backing fields. Only childAction and id have setters; the rest change only when
        /// LoadFromXml reads the matching attribute, so a new object holds null strings and zeros
        /// until it is loaded.
        /// </summary>
        private string childAction;
        private string epDn;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so only 0 through 255 can be stored. A larger attribute
        /// value fails to parse and is kept as text in xtraProperty instead.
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
        /// id, requestSize and seqNum are uint and parsed with XmlConvert.ToUInt32. Text such as
        /// "4294967296" or "-1" throws and ends up in xtraProperty, leaving the field unchanged.
        /// </summary>
        private uint id;
        private uint requestSize;
        private string sacl;
        private uint seqNum;

        #endregion

        #region Accessors

        /// <summary>
        /// <para>The config action that was executed.</para>
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // Bit 0x10 marks childAction as changed. WriteXml tests the same bit before
                // writing the childAction attribute in a DirtyOnly write.
                this.childAction = value; dirtyMask0 |= (uint)0x10;
            }
        }
        
        /// <summary>
        /// <para>Dn of the endpoint</para>
        /// </summary>
        public string EpDn {
            // No setter: epDn changes only through LoadFromXml and is written only when WriteXml
            // runs with Defaults.
            get {
                return this.epDn;
            }
        }

        /// <summary>
        /// <para>Transaction description</para>
        /// </summary>
        protected internal string FsmDescr {
            // The Fsm accessors are protected internal and getter-only. Like EpDn, their values
            // come only from LoadFromXml and are written only under Defaults.
            get {
                return this.fsmDescr;
            }
        }

        /// <summary>
        /// <para>Transaction previous state</para>
        /// </summary>
        protected internal string FsmPrev {
            // Raw fsmPrev text, which may or may not equal one of the FSM_PREV_ constants.
            get {
                return this.fsmPrev;
            }
        }
        /// <summary>
        /// Holds the same single privilege string that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { @"read-only" };

        /// <summary>
        /// <para>Transaction progress</para>
        /// </summary>
        protected internal byte FsmProgr {
            // Whatever byte the fsmProgr attribute parsed to, from 0 to 255. If parsing failed,
            // the field keeps its earlier value.
            get {
                return this.fsmProgr;
            }
        }

        /// <summary>
        /// <para>Transaction remote-invocation - error-code.</para>
        /// </summary>
        protected internal string FsmRmtInvErrCode {
            // Returns the attribute text as loaded. An unlisted code is kept unchanged rather than
            // mapped to FSM_RMT_INV_ERR_CODE_NONE.
            get {
                return this.fsmRmtInvErrCode;
            }
        }

        /// <summary>
        /// <para>Transaction remote-invocation - error-descr.</para>
        /// </summary>
        protected internal string FsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescr;
            }
        }

        /// <summary>
        /// <para>Transaction remote-invocation result.</para>
        /// </summary>
        protected internal string FsmRmtInvRslt {
            get {
                return this.fsmRmtInvRslt;
            }
        }

        /// <summary>
        /// <para>Transaction State description</para>
        /// </summary>
        protected internal string FsmStageDescr {
            get {
                return this.fsmStageDescr;
            }
        }

        /// <summary>
        /// <para>Transaction timestatmp</para>
        /// </summary>
        protected internal string FsmStamp {
            // Kept as text, not parsed as a time, so FSM_STAMP_NEVER or any other string is stored
            // unchanged.
            get {
                return this.fsmStamp;
            }
        }

        /// <summary>
        /// <para>Finite State Machine (FSM) transaction status</para>
        /// </summary>
        protected internal string FsmStatus {
            // Raw fsmStatus text. It can be compared with the FSM_STATUS_ constants, whose values
            // repeat the FSM_PREV_ ones.
            get {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// <para>Transaction Try counter.</para>
        /// </summary>
        protected internal byte FsmTry {
            // A byte parsed from fsmTry. Values above 255 never reach it; they go to xtraProperty
            // under FsmTry.
            get {
                return this.fsmTry;
            }
        }
        
        /// <summary>
        /// <para>The request ID.</para>
        /// </summary>
        public uint Id {
            get {
                return this.id;
            }
            set {
                // Bit 0x20 marks id as changed. Setting Id does not touch rn or dn, so those keep
                // their old values unless they are set separately, for example from MakeRn.
                this.id = value; dirtyMask0 |= (uint)0x20;
            }
        }
        
        /// <summary>
        /// Filled only from the requestSize attribute and written only under Defaults.
        /// </summary>
        public uint RequestSize {
            get {
                return this.requestSize;
            }
        }
        
        /// <summary>
        /// Raw sacl text. LoadFromXml does not apply the SaclMeta pattern to it.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// <para>The Sequence number.</para>
        /// </summary>
        public uint SeqNum {
            // Filled only from the seqNum attribute, with no dirty bit, so a DirtyOnly write never
            // includes it.
            get {
                return this.seqNum;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default. State comes later from LoadFromXml or from the Id and
        /// ChildAction setters.
        /// </summary>
        public IdentIdentRequest() {
        }

        #endregion

        #region Methods
        public override void MarkDirty() {
            // 0x3F sets all six bits WriteXml tests: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
            // properties, 0x10 childAction and 0x20 id. A later DirtyOnly write then emits all of
            // these, but still none of the read-only attributes, which only Defaults writes.
            dirtyMask0 = (uint)0x3F;
        }

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // The cast to UcsBase throws InvalidCastException if the object is not a UcsBase,
            // before anything is added. The list is the same one LoadFromXml fills and
            // childWriteXml is given.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults) {
            // Uses identIdentRequest, the element name in Meta. LoadFromXml itself does not check
            // the element name it reads.
            WriteXml(w, "identIdentRequest", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults) {
            // Under DirtyOnly, when IsDirty reports false, not even the start element is written,
            // so this object leaves no trace in the output.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes with a dirty bit follow one rule: every option other than DirtyOnly
            // writes them, and DirtyOnly writes them only if their bit is set.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)0x10) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x01) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes such as epDn follow a stricter rule. They appear only under
            // Defaults, so DirtyOnly and any other option leave them out.
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("epDn", this.epDn);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if (option == WriteXmlOption.Defaults) {
                // XmlConvert.ToString writes numbers in a culture-independent form, the same form
                // XmlConvert.ToByte and ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(this.fsmProgr));
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(this.fsmTry));
            }
            // id is the only numeric attribute gated by a dirty bit, so it is the one number a
            // DirtyOnly write can carry.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)0x20) != 0)) {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("requestSize", XmlConvert.ToString(this.requestSize));
            }
            // rn uses bit 0x02, which only MarkDirty sets in this class; the Id setter does not.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x02) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("seqNum", XmlConvert.ToString(this.seqNum));
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x04) != 0)) {
                // status uses bit 0x04, again set here only by MarkDirty.
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x08) != 0)) {
                // All extra properties share bit 0x08, so they are written together or not at all.
                // Each key gets its first character lowered, undoing the raise in LoadFromXml: an
                // attribute read as fooBar is stored as FooBar and written back as fooBar.
                foreach(string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written before the element is closed, so they end up nested inside it,
            // which is the shape LoadFromXml reads back.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute puts the reader on attribute
            // nodes, where it no longer describes the element. It decides whether the child loop
            // runs.
            bool isSelfClosing = r.IsEmptyElement;

            // The handle is set before any child is created, and the same handle is passed to each
            // child's LoadFromXml.
            SetHandle(handle);

            // Each attribute is matched by exact, case-sensitive name. Values go straight into the
            // fields without setting dirty bits, so loading alone marks nothing dirty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction": 
                            this.childAction = r.Value;
                            break;

                        case "dn": 
                            this.dn = r.Value;
                            break;
                        
                        case "epDn": 
                            this.epDn = r.Value;
                            break;
                        
                        case "fsmDescr": 
                            this.fsmDescr = r.Value;
                            break;
                        
                        case "fsmPrev": 
                            this.fsmPrev = r.Value;
                            break;
                        
                        case "fsmProgr": 
                            // XmlConvert.ToByte throws on non-numeric text or on values outside 0
                            // to 255. The catch below then keeps the attribute as an extra
                            // property, and the field keeps its previous value.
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
                        
                        case "id": 
                            // For example, id="7" sets id to 7 without the 0x20 bit, and MakeRn(7)
                            // would give IdentQ-7 for the rn.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "requestSize": 
                            this.requestSize = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "rn": 
                            this.rn = r.Value;
                            break;
                        
                        case "sacl": 
                            this.sacl = r.Value;
                            break;
                        
                        case "seqNum": 
                            this.seqNum = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "status": 
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Any attribute not named above is kept with its first character
                            // raised. For example, newAttr becomes NewAttr, and WriteXml later
                            // writes it back as newAttr.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached when a parse above throws. The raw text is stored under the raised
                    // name, so fsmTry="300" becomes extra property FsmTry with value 300.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so returning here keeps Read
            // from moving past the element into its siblings.
            if (isSelfClosing) {
                return;
            }
            while (r.Read()) {
                // The first end tag met at this level is taken as this element's own. That depends
                // on each child's LoadFromXml reading through its own end tag, as this method
                // does.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory picks the class from the element name. The child is added to
                    // the list before its own attributes and children are loaded into it.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(uint id) {
            // Builds the rn from an id in the IdentQ-[Id] form declared in Meta. For example,
            // MakeRn(42) gives IdentQ-42, with the id written as plain decimal digits.
            return String.Format(@"IdentQ-{0}", id.ToString());
        }

        #endregion

        #endregion
    }
}
