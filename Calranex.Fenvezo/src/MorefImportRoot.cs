/*
 * Holds one managed object that can be parsed from an XML element and written back to one:
 * state-machine fields, sacl, dn, rn, status, any unrecognised attributes, and nested child
 * objects. LoadFromXml copies attributes straight into the fields, sends unknown or unparsable
 * attributes to xtraProperty, and builds each nested element into a child through ClassFactory,
 * recursing into it. WriteXml reverses this; under DirtyOnly it writes only the attributes whose
 * bit is set in dirtyMask0, and it writes the state-machine fields and sacl only under AllConfig.
 * In this file only MarkDirty and the ChildAction setter change dirtyMask0, so loading from XML
 * does not by itself mark anything dirty.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class MorefImportRoot : FenvezoManagedObject
    {
        /// <summary>
        /// Named string values, by their prefix, for the fsmPrev attribute; the same six strings
        /// appear again below as FSM_STATUS_* for fsmStatus, so a value can be compared with either
        /// set.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        public const string FSM_PREV_APPLY_MO_REFS_BEGIN = "ApplyMoRefsBegin";
        public const string FSM_PREV_APPLY_MO_REFS_DELETE_ALL_MO_REFS = "ApplyMoRefsDeleteAllMoRefs";
        public const string FSM_PREV_APPLY_MO_REFS_APPLY_MO_PROPS = "ApplyMoRefsApplyMoProps";
        public const string FSM_PREV_APPLY_MO_REFS_FAIL = "ApplyMoRefsFail";
        public const string FSM_PREV_APPLY_MO_REFS_SUCCESS = "ApplyMoRefsSuccess";
        /// <summary>
        /// Named string values for the fsmRmtInvErrCode attribute; nothing in this file compares
        /// against them, and loading or writing passes the attribute text through unchanged whether
        /// or not it matches one of them.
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
        /// A fsmRmtInvErrCode value that is not one of the ERR- codes.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// A named string value for fsmStamp; fsmStamp is otherwise stored and written as free
        /// text.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Same strings as the FSM_PREV_* group, kept under a separate prefix for fsmStatus.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_APPLY_MO_REFS_BEGIN = "ApplyMoRefsBegin";
        public const string FSM_STATUS_APPLY_MO_REFS_DELETE_ALL_MO_REFS = "ApplyMoRefsDeleteAllMoRefs";
        public const string FSM_STATUS_APPLY_MO_REFS_APPLY_MO_PROPS = "ApplyMoRefsApplyMoProps";
        public const string FSM_STATUS_APPLY_MO_REFS_FAIL = "ApplyMoRefsFail";
        public const string FSM_STATUS_APPLY_MO_REFS_SUCCESS = "ApplyMoRefsSuccess";
        #region Property metadata

        /// <summary>
        /// Metadata for the dn attribute, read-only, with the numeric bounds 0u and 256u; the last
        /// array holds the single range "0-4294967295", which spans the full 32-bit unsigned range.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The sacl pattern accepts up to four comma-terminated tokens from none, del, mod,
        /// addchild and cascade, then at most one token with no comma; for example "del,mod"
        /// matches as "del," followed by "mod", and the empty string matches because both parts may
        /// repeat zero times.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only read-write property listed here; its pattern allows up to three
        /// comma-terminated tokens from removed, created, modified and deleted plus one optional
        /// final token, so "created,modified" matches.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        #endregion Property metadata
        #region Constructor

        /// <summary>
        /// Leaves every field at its default, so the string fields start as null and fsmProgr and
        /// fsmTry start at 0 until LoadFromXml or a setter assigns them.
        /// </summary>
        public MorefImportRoot()
        {
        }

        #endregion Constructor
        #region Meta information

        /// <summary>
        /// Class metadata: the class name, the XML element name "morefImportRoot" that the
        /// one-argument WriteXml also uses, the rn text that MakeRn returns, the class names of
        /// allowed children, the privilege list, and the four property metadata objects declared
        /// above.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("MorefImportRoot", "morefImportRoot", "import-ref-root", _VersionMeta.Version227b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {"EventInst", "FaultInst", "MorefFruRef", "MorefImportRootFsm", "MorefImportRootFsmTask", "MorefRef"}, new string[] { "admin" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });
        #endregion Meta information

        /// <exclude/>
        /// Access Privilege per moName, will be used in Authorization during UcsObject Create
        public static string[] AccessPrivilege = { "admin" };
        #region Constant declarations

        /// <summary>
        /// Bit in dirtyMask0 for childAction; the other bits used in WriteXml are 0x01 for dn, 0x02
        /// for rn, 0x04 for status and 0x08 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        /// <summary>
        /// Union of all five dirty bits (0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1F), so assigning it
        /// makes every mask-gated attribute count as dirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;
        #endregion Constant declarations

        #region Data declarations

        /// <summary>
        /// The only field with a setter that records a change in dirtyMask0; the fsm* fields and
        /// sacl change only through LoadFromXml.
        /// </summary>
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// Stored as a byte, so LoadFromXml accepts only attribute text that XmlConvert.ToByte can
        /// parse as 0 to 255; anything else goes to xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string sacl;

        #endregion Data declarations

        /// <summary>
        /// Assigns the full mask rather than OR-ing it in, so after this call a DirtyOnly write
        /// includes childAction, dn, rn, status and all extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds the object to the same child collection that LoadFromXml fills and that
        /// childWriteXml is passed; the cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        #region CLIXML generation

        /// <exclude/>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Uses the class element name so the output matches the name given in Meta.
            WriteXml(w, "morefImportRoot", option);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly a clean object writes nothing at all, not even an empty element, and
            // its children are not visited.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && !IsDirty())
                return;
            // From here on the attributes fall into two gates: DirtyOnly checks the matching
            // dirtyMask0 bit, while the fsm* fields and sacl need AllConfig and are never written
            // under any other option.
            w.WriteStartElement(localName);
            // With any option other than DirtyOnly this attribute is always written; under
            // DirtyOnly only when bit 0x10 is set, for example after assigning ChildAction.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
            // dn and rn come from members not declared in this file; their bits 0x01 and 0x02 are
            // set here only by MarkDirty, because no setter for them appears in this class.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x01) != 0)) { w.WriteAttributeString("dn", dn); }
            // The state-machine attributes are read-only in this class and are written only for
            // AllConfig, so an option that is neither AllConfig nor DirtyOnly writes childAction,
            // dn, rn, status and the extra properties but none of these.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmDescr", fsmDescr); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmPrev", fsmPrev); }
            // XmlConvert turns the byte into decimal text, for example 45 becomes "45", which
            // XmlConvert.ToByte in LoadFromXml reads back.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(fsmProgr)); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmStageDescr", fsmStageDescr); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmStamp", fsmStamp); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmStatus", fsmStatus); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(fsmTry)); }
            // Bit 0x02 gates rn under DirtyOnly, the same way bit 0x01 gates dn.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x02) != 0)) { w.WriteAttributeString("rn", rn); }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)) { w.WriteAttributeString("sacl", sacl); }
            // Bit 0x04 gates status under DirtyOnly.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x04) != 0)) { w.WriteAttributeString("status", status); }
            // One bit, 0x08, covers all extra properties together: under DirtyOnly they are
            // written all at once or not at all.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x08) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored with their first character upper-cased in LoadFromXml;
                    // lowering it here restores the usual attribute spelling, for example "FooBar"
                    // becomes "fooBar".
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end element, because
            // XmlWriter does not allow attributes once child content has started.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion CLIXML generation

        #region CLIXML parsing

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer reports on the element, and the later check needs the
            // element's own value.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before any child is created; the same handle is passed down to
            // every nested LoadFromXml call.
            SetHandle(handle);
            // Each attribute is handled on its own, so one bad value does not stop the loop from
            // reading the remaining attributes.
            while(r.MoveToNextAttribute())
            {
                // Only the two byte conversions in this switch parse their text; the other cases
                // copy r.Value straight into the field, which bypasses the property setters and
                // leaves dirtyMask0 unchanged.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "fsmDescr":
                            {
                                fsmDescr = r.Value;
                                break;
                            }
                        case "fsmPrev":
                            {
                                fsmPrev = r.Value;
                                break;
                            }
                        case "fsmProgr":
                            {
                                // XmlConvert.ToByte throws for text outside 0 to 255 or not a
                                // number, such as "300" or "abc"; the catch below then keeps the
                                // raw text as an extra property and fsmProgr keeps its previous
                                // value.
                                fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "fsmRmtInvErrCode":
                            {
                                fsmRmtInvErrCode = r.Value;
                                break;
                            }
                        case "fsmRmtInvErrDescr":
                            {
                                fsmRmtInvErrDescr = r.Value;
                                break;
                            }
                        case "fsmRmtInvRslt":
                            {
                                fsmRmtInvRslt = r.Value;
                                break;
                            }
                        case "fsmStageDescr":
                            {
                                fsmStageDescr = r.Value;
                                break;
                            }
                        case "fsmStamp":
                            {
                                fsmStamp = r.Value;
                                break;
                            }
                        case "fsmStatus":
                            {
                                fsmStatus = r.Value;
                                break;
                            }
                        case "fsmTry":
                            {
                                fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "rn":
                            {
                                rn = r.Value;
                                break;
                            }
                        case "sacl":
                            {
                                sacl = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            {
                                // Attributes with no field of their own are kept under the name
                                // with its first character upper-cased, so WriteXml can write them
                                // back out.
                                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch(Exception)
                {
                    // A value that failed to convert is stored the same way as an unknown
                    // attribute, so it is written back out as an extra attribute instead of being
                    // lost.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An element written as <x/> has no content or end tag, so reading further here would
            // consume nodes that come after this object.
            if (isEmpty) return;
            // Reads this element's content until its own end tag; text and other node types are
            // skipped.
            while (r.Read())
            {
                // The first end element reached here is this element's own, because each nested
                // child's LoadFromXml reads through its own end tag (or returns at once if the
                // child is empty) before control comes back.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child's type is chosen from the element name alone; the class names in
                    // Meta are not consulted here.
                    Calranex.Ucs.Core.UcsBase createdChild = ClassFactory.CreateObject(r.Name);
                    child.Add(createdChild);
                    // Recursion leaves the reader at the child's end tag, or on the child's start
                    // tag if it was empty, so the next Read continues with the following sibling.
                    createdChild.LoadFromXml(r, handle);
                }
            }
        }
        #endregion CLIXML parsing

        #region Naming helpers

        /// <summary>
        /// Always the same text, equal to the rn given in Meta, so there is only one such name
        /// under a given parent.
        /// </summary>
        public static string MakeRn()
        {
            return "import-ref-root";
        }
        #endregion Naming helpers

        /// <summary>
        /// The only property with a setter; each assignment sets bit 0x10, so a later DirtyOnly
        /// WriteXml includes childAction even if the value did not change.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; 
            }
        }


        /// <summary>
        /// Get-only, like the other fsm* properties: their values come only from LoadFromXml, and
        /// WriteXml writes them only under AllConfig.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return fsmDescr;
            }

        }


        protected internal string FsmPrev
        {
            get
            {
                return fsmPrev;
            }

        }


        /// <summary>
        /// Returns 0 until a fsmProgr attribute parses as a byte.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return fsmProgr;
            }

        }


        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return fsmRmtInvErrCode;
            }

        }


        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return fsmRmtInvErrDescr;
            }

        }


        protected internal string FsmRmtInvRslt
        {
            get
            {
                return fsmRmtInvRslt;
            }

        }


        protected internal string FsmStageDescr
        {
            get
            {
                return fsmStageDescr;
            }

        }


        protected internal string FsmStamp
        {
            get
            {
                return fsmStamp;
            }

        }


        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }

        }


        /// <summary>
        /// Returns 0 until a fsmTry attribute parses as a byte.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return fsmTry;
            }

        }


        /// <summary>
        /// Public but read-only here; the value is whatever LoadFromXml read for sacl, which may be
        /// null if the attribute was absent.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }

        }

    }
    
}
