/*
 * Holds one capability catalogue object, filled from XML attributes and child elements and written
 * back out as XML. The static constructor builds the property metadata and a class metadata object
 * that lists the allowed child class names. LoadFromXml stores the known attributes in fields and
 * puts unknown or unparsable ones into the inherited xtraProperty dictionary. It then builds each
 * nested element through ClassFactory and loads it recursively. WriteXml emits the same
 * attributes; under the Dirty option it limits output to the bits set in the inherited dirtyMask0,
 * which MarkDirty and the ChildAction setter update.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Most public data here is get-only, so the counters, FSM fields, sacl and version can only be
    /// set by LoadFromXml; ChildAction is the one property with a setter.
    /// </summary>
    public class CapabilityCatalogue : FenvezoManagedObject
    {
        /// <summary>
        /// Static metadata handles, one per described attribute, assigned in the static
        /// constructor; each is readonly, so its reference cannot change after type initialisation.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FileParseFailuresMeta;
        public static readonly UcsPropertyMeta FilesParsedMeta;
        public static readonly UcsPropertyMeta LoadErrorsMeta;
        public static readonly UcsPropertyMeta LoadWarningsMeta;
        /// <summary>
        /// Constant strings for fsmPrev stages. The FSM_STATUS_ block further down holds exactly
        /// the same strings, so a value read into either fsmPrev or fsmStatus can be compared
        /// against either set. Because these are const, their values are inlined into callers at
        /// compile time, and any assembly using them must be rebuilt if one changes.
        /// </summary>
        public const string FSM_PREV_ACTIVATE_CATALOG_APPLY_CATALOG = "ActivateCatalogApplyCatalog";
        public const string FSM_PREV_ACTIVATE_CATALOG_BEGIN = "ActivateCatalogBegin";
        public const string FSM_PREV_ACTIVATE_CATALOG_COPY_CAT_FROM_REP = "ActivateCatalogCopyCatFromRep";
        public const string FSM_PREV_ACTIVATE_CATALOG_COPY_EXTERNAL_REP_TO_REMOTE = "ActivateCatalogCopyExternalRepToRemote";
        public const string FSM_PREV_ACTIVATE_CATALOG_COPY_REMOTE = "ActivateCatalogCopyRemote";
        public const string FSM_PREV_ACTIVATE_CATALOG_EVALUATE_STATUS = "ActivateCatalogEvaluateStatus";
        public const string FSM_PREV_ACTIVATE_CATALOG_FAIL = "ActivateCatalogFail";
        public const string FSM_PREV_ACTIVATE_CATALOG_RESCAN_IMAGES = "ActivateCatalogRescanImages";
        public const string FSM_PREV_ACTIVATE_CATALOG_SUCCESS = "ActivateCatalogSuccess";
        public const string FSM_PREV_ACTIVATE_CATALOG_UNPACK_LOCAL = "ActivateCatalogUnpackLocal";
        public const string FSM_PREV_DEPLOY_CATALOGUE_BEGIN = "DeployCatalogueBegin";
        public const string FSM_PREV_DEPLOY_CATALOGUE_FAIL = "DeployCatalogueFail";
        public const string FSM_PREV_DEPLOY_CATALOGUE_FINALIZE = "DeployCatalogueFinalize";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SUCCESS = "DeployCatalogueSuccess";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_BLADE_AGLOCAL = "DeployCatalogueSyncBladeAGLocal";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_BLADE_AGREMOTE = "DeployCatalogueSyncBladeAGRemote";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGLOCAL = "DeployCatalogueSyncHostagentAGLocal";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGREMOTE = "DeployCatalogueSyncHostagentAGRemote";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_NIC_AGLOCAL = "DeployCatalogueSyncNicAGLocal";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_NIC_AGREMOTE = "DeployCatalogueSyncNicAGRemote";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_PORT_AGLOCAL = "DeployCatalogueSyncPortAGLocal";
        public const string FSM_PREV_DEPLOY_CATALOGUE_SYNC_PORT_AGREMOTE = "DeployCatalogueSyncPortAGRemote";
        /// <summary>
        /// "nop" is shared with FSM_STATUS_NOP, just as every other stage string here is shared
        /// with its FSM_STATUS_ twin.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        /// <summary>
        /// Constant error code strings; none of them is referenced by the code in this class, which
        /// stores fsmRmtInvErrCode as whatever text the XML attribute carries, without checking it
        /// against this list.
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
        /// "none" is the one code here without the "ERR-" prefix.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        /// <summary>
        /// Like the other constants, this is not compared anywhere in this class; fsmStamp is kept
        /// verbatim from XML.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        /// <summary>
        /// Mirrors the FSM_PREV_ block string for string; keep the two blocks in step if a stage is
        /// added or renamed.
        /// </summary>
        public const string FSM_STATUS_ACTIVATE_CATALOG_APPLY_CATALOG = "ActivateCatalogApplyCatalog";
        public const string FSM_STATUS_ACTIVATE_CATALOG_BEGIN = "ActivateCatalogBegin";
        public const string FSM_STATUS_ACTIVATE_CATALOG_COPY_CAT_FROM_REP = "ActivateCatalogCopyCatFromRep";
        public const string FSM_STATUS_ACTIVATE_CATALOG_COPY_EXTERNAL_REP_TO_REMOTE = "ActivateCatalogCopyExternalRepToRemote";
        public const string FSM_STATUS_ACTIVATE_CATALOG_COPY_REMOTE = "ActivateCatalogCopyRemote";
        public const string FSM_STATUS_ACTIVATE_CATALOG_EVALUATE_STATUS = "ActivateCatalogEvaluateStatus";
        public const string FSM_STATUS_ACTIVATE_CATALOG_FAIL = "ActivateCatalogFail";
        public const string FSM_STATUS_ACTIVATE_CATALOG_RESCAN_IMAGES = "ActivateCatalogRescanImages";
        public const string FSM_STATUS_ACTIVATE_CATALOG_SUCCESS = "ActivateCatalogSuccess";
        public const string FSM_STATUS_ACTIVATE_CATALOG_UNPACK_LOCAL = "ActivateCatalogUnpackLocal";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_BEGIN = "DeployCatalogueBegin";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_FAIL = "DeployCatalogueFail";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_FINALIZE = "DeployCatalogueFinalize";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SUCCESS = "DeployCatalogueSuccess";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_BLADE_AGLOCAL = "DeployCatalogueSyncBladeAGLocal";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_BLADE_AGREMOTE = "DeployCatalogueSyncBladeAGRemote";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGLOCAL = "DeployCatalogueSyncHostagentAGLocal";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_HOSTAGENT_AGREMOTE = "DeployCatalogueSyncHostagentAGRemote";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_NIC_AGLOCAL = "DeployCatalogueSyncNicAGLocal";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_NIC_AGREMOTE = "DeployCatalogueSyncNicAGRemote";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_PORT_AGLOCAL = "DeployCatalogueSyncPortAGLocal";
        public const string FSM_STATUS_DEPLOY_CATALOGUE_SYNC_PORT_AGREMOTE = "DeployCatalogueSyncPortAGRemote";
        public const string FSM_STATUS_NOP = "nop";
        /// <summary>
        /// Five low bits set (0x1 + 0x2 + 0x4 + 0x8 + 0x10), the same value MarkDirty assigns,
        /// which covers every bit WriteXml tests under the Dirty option.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        /// <summary>
        /// The bit the ChildAction setter ORs in and that WriteXml checks before emitting
        /// childAction in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// The only field with its own dirty bit (0x10); dn, rn and status are inherited fields
        /// using bits 0x1, 0x2 and 0x4.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The uint counters below parse with XmlConvert.ToUInt32. A negative or non-numeric
        /// attribute throws, and the text is then saved in xtraProperty instead, leaving the field
        /// unchanged.
        /// </summary>
        private uint fileParseFailures;
        private uint filesParsed;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// A byte, so an attribute such as "300" overflows XmlConvert.ToByte; the raw "300" is then
        /// kept in xtraProperty and fsmProgr keeps its previous value, 0 on a new object.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        /// <summary>
        /// Same byte range rule as fsmProgr: values 0 to 255 parse, anything else falls back to
        /// xtraProperty.
        /// </summary>
        private byte fsmTry;
        private uint loadErrors;
        private uint loadWarnings;
        private uint providerLoadFailures;
        private uint providersLoaded;
        /// <summary>
        /// Declared among the fields but, like the other metas, assigned in the static constructor
        /// before any instance exists.
        /// </summary>
        public static readonly UcsPropertyMeta ProviderLoadFailuresMeta;
        public static readonly UcsPropertyMeta ProvidersLoadedMeta;
        public static readonly UcsPropertyMeta RnMeta;
        /// <summary>
        /// Assigned in the static constructor to a single-element array; it is a plain static
        /// field, not readonly, so other code can replace it.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// Class-level metadata bundling the element name, rn, child class names and the property
        /// metas; built last in the static constructor because it needs the property metas to exist
        /// already.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Read-only from outside via Sacl; its meta restricts it to a comma-separated list of
        /// none, del, mod, addchild or cascade.
        /// </summary>
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Kept as the raw attribute text; its meta sets the two nullable bounds to 0 and 510.
        /// </summary>
        private string version;
        public static readonly UcsPropertyMeta VersionMeta;

        /// <summary>
        /// Runs once before first use of the type. It creates the eleven property metas first, then
        /// the class meta that references them, so the order of statements matters.
        /// </summary>
        static CapabilityCatalogue()
        {
            // Each meta takes the public property name, the XML attribute name, the CLR type, a
            // version constant, an access type, two nullable uint values, an optional pattern and
            // two string arrays. Dn and Rn pass 0 and 256 in the nullable slots, while the
            // counters pass null. The final range string "0-4294967295" spans 0 to uint.MaxValue
            // and is the same for every meta.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[0], new string[] { "0-4294967295" });
            // Typed uint with no pattern and null bounds, matching the XmlConvert.ToUInt32 parse
            // in LoadFromXml.
            FileParseFailuresMeta = new UcsPropertyMeta("FileParseFailures", "fileParseFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            FilesParsedMeta = new UcsPropertyMeta("FilesParsed", "filesParsed", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            ProviderLoadFailuresMeta = new UcsPropertyMeta("ProviderLoadFailures", "providerLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            ProvidersLoadedMeta = new UcsPropertyMeta("ProvidersLoaded", "providersLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Same bounds as Dn; RnMeta, like DnMeta, describes the inherited rn field rather than
            // a field declared in this class.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows up to four comma-terminated tokens followed by an optional last
            // token, so "del,mod,cascade" fits but a sixth token would not.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // The only meta here with Internal access rather than ReadOnly; its pattern accepts up
            // to four tokens from removed, created, modified and deleted, for example
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Version uses 0 and 510 in the nullable slots, unlike the 0 and 256 passed for Dn and
            // Rn.
            VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(510), null, new string[0], new string[] { "0-4294967295" });

            // Class names for the child elements this object can contain; they are passed to
            // UcsMoMeta and not checked by LoadFromXml, which creates children for any element
            // name through ClassFactory.
            string[] childClasses = new string[]
            {
                "AdaptorFruCapProvider", "CapabilityCatalogueFsm", "CapabilityCatalogueFsmTask", "CapabilityEp",
                "DiagSrvCapProvider", "EquipmentBaseBoardCapProvider", "EquipmentBladeBiosCapProvider", "EquipmentBladeCapProvider",
                "EquipmentCatalogCapProvider", "EquipmentChassisCapProvider", "EquipmentDbgPluginCapProvider", "EquipmentFanModuleCapProvider",
                "EquipmentFexCapProvider", "EquipmentGemCapProvider", "EquipmentGraphicsCardCapProvider", "EquipmentHostIfCapProvider",
                "EquipmentHwCapDerivativeProvider", "EquipmentIOCardCapProvider", "EquipmentIOExpanderCapProvider", "EquipmentLocalDiskCapProvider",
                "EquipmentLocalDiskControllerCapProvider", "EquipmentMemoryUnitCapProvider", "EquipmentMgmtCapProvider", "EquipmentMgmtExtCapProvider",
                "EquipmentPOSTCodeReporter", "EquipmentPOSTCodeTemplate", "EquipmentProcessorUnitCapProvider", "EquipmentPsuCapProvider",
                "EquipmentRackUnitCapProvider", "EquipmentSecurityUnitCapProvider", "EquipmentServerUnitCapProvider", "EquipmentStorageEncCapProvider",
                "EquipmentStorageSasExpanderCapProvider", "EquipmentSwitchCapProvider", "EquipmentSwitchIOCardCapProvider", "EquipmentTpmCapProvider",
                "EventInst", "FaultInst", "FeatureDefinition", "FeatureProvider",
                "FirmwareBootDefinition", "FirmwareBundleTypeCapProvider", "FirmwarePlatformBundleTypeCapProvider", "FirmwareRunning",
                "LicenseFeatureCapProvider"
            };
            // Eleven metas in alphabetical order. childAction and the fsm attributes are read and
            // written in XML but have no meta in this list.
            UcsPropertyMeta[] properties = new UcsPropertyMeta[]
            {
                DnMeta, FileParseFailuresMeta, FilesParsedMeta, LoadErrorsMeta, LoadWarningsMeta, ProviderLoadFailuresMeta,
                ProvidersLoadedMeta, RnMeta, SaclMeta, StatusMeta, VersionMeta
            };
            // The third argument "capabilities" equals the value MakeRn returns; keep the two
            // identical if either changes.
            Meta = new UcsMoMeta("CapabilityCatalogue", "capabilityCatalogue", "capabilities", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, childClasses, new string[] { "" }, properties);
            // A single-element array, the same shape as the parent-class array passed to UcsMoMeta
            // just above.
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// Leaves every instance field at its default (null strings, zero counters) until
        /// LoadFromXml or a setter runs.
        /// </summary>
        public CapabilityCatalogue()
        {
        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException if mo is some other ManagedObject type,
        /// and no duplicate or child-class check is made before adding.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Reads attributes first, then nested elements, and expects the reader to be positioned on
        /// this object's start element. Each child is created, added to this.child, then loaded
        /// with the same handle, so the whole subtree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false and the self-closing case would be lost.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before any child is created so that the same handle can be passed down to each
            // child's LoadFromXml.
            this.SetHandle(handle);
            // Visits each attribute once; after the loop the reader stays on the last attribute,
            // and the later r.Read() moves on from there into the element content.
            while (r.MoveToNextAttribute())
            {
                // The try covers the whole switch, so any FormatException or OverflowException
                // from XmlConvert sends that attribute to the catch instead of aborting the load.
                try
                {
                    // Attribute names are matched case-sensitively; "Dn" would not hit the dn case
                    // and would land in xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fileParseFailures":
                            // Example: fileParseFailures="7" stores 7, while "-1" or "x" throws
                            // and the text goes into xtraProperty under the
                            // CoreUtils.FirstCharUpper form of the name.
                            this.fileParseFailures = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "filesParsed":
                            this.filesParsed = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "fsmDescr":
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev":
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr":
                            // XmlConvert.ToByte accepts 0 to 255; "256" throws OverflowException
                            // and is routed to the catch.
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
                        case "loadErrors":
                            this.loadErrors = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadWarnings":
                            this.loadWarnings = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "providerLoadFailures":
                            this.providerLoadFailures = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "providersLoaded":
                            this.providersLoaded = XmlConvert.ToUInt32(r.Value);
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
                        case "version":
                            this.version = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under CoreUtils.FirstCharUpper of
                            // their name, and WriteXml later emits them under
                            // CoreUtils.FirstCharLower of that key, so they survive a read and
                            // write round trip.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached only when a parse above throws; the unparsed text is kept so it is
                    // not silently dropped.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's content; the flag captured earlier guards this.
            if (!isEmptyElement)
            {
                // Loops over this element's content. Text, whitespace and comment nodes fall
                // through both checks and are skipped.
                while (r.Read())
                {
                    // The first end tag seen at this level is taken as this element's own. For
                    // that to hold, each child's LoadFromXml must consume its content through its
                    // own end tag before returning.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    // Only element nodes become children; each one is handed to the factory by its
                    // tag name.
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        // Added before loading, so the child is already in the list even if its
                        // LoadFromXml throws part way.
                        this.child.Add(child);
                        // The reader is passed down positioned on the child's start element, which
                        // is where this method also expects to begin.
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Marks every tracked part dirty at once, so a following Dirty write emits childAction,
        /// dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            // 0x1f equals FLD_MASK0, covering bits 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
            // properties and 0x10 childAction.
            this.dirtyMask0 = 0x1fu;
        }

        /// <summary>
        /// Static, so callers can build the relative name without an instance; the value matches
        /// the rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "capabilities";
        }

        /// <summary>
        /// Uses "capabilityCatalogue", the same tag name given to Meta and the name children of a
        /// parent would be created under.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "capabilityCatalogue", option);
        }

        /// <summary>
        /// Writes one element named localName plus its children. Attributes tied to a dirty bit are
        /// written for any option other than Dirty, or under Dirty when their bit is set; the rest
        /// are written only when option is All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports clean writes nothing at all, not even
            // its start tag or its children.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Bit 0x10 is the one the ChildAction setter and MarkDirty set.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Bit 0x1 is set only by MarkDirty in this class; no setter here touches it.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // The counters and fsm attributes have no dirty bit, so they appear only under All
                // and are left out for Dirty and any other option.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fileParseFailures", XmlConvert.ToString(this.fileParseFailures));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("filesParsed", XmlConvert.ToString(this.filesParsed));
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
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("loadErrors", XmlConvert.ToString(this.loadErrors));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("loadWarnings", XmlConvert.ToString(this.loadWarnings));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("providerLoadFailures", XmlConvert.ToString(this.providerLoadFailures));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("providersLoaded", XmlConvert.ToString(this.providersLoaded));
                }
                // Bit 0x2, like dn, is set here only by MarkDirty.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                // Bit 0x4 governs status, which has no setter in this class.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("version", this.version);
                }
                // Bit 0x8 covers all extra properties together; under Dirty they are written or
                // left out as one group.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    // Iterates the keys of the Dictionary and looks each value up again; the using
                    // block disposes the enumerator.
                    using (Dictionary<string, string>.KeyCollection.Enumerator enumerator = this.xtraProperty.Keys.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            string current = enumerator.Current;
                            // Each key is passed through CoreUtils.FirstCharLower, undoing the
                            // FirstCharUpper applied when LoadFromXml stored it.
                            w.WriteAttributeString(CoreUtils.FirstCharLower(current), this.xtraProperty[current]);
                        }
                    }
                }
                // Children are written after every attribute, because XmlWriter does not allow
                // attributes once element content has started.
                this.childWriteXml(w, option);
                // Closes the element opened above; it sits inside the dirty check, so start and
                // end tags are always written together.
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// The only property whose setter records a change; protected internal limits it to this
        /// assembly and derived types.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            // No equality check: assigning the same value still marks childAction dirty.
            set
            {
                // Sets bit 0x10 without clearing other bits, so earlier dirty marks are kept.
                this.dirtyMask0 |= (uint) 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Get-only; the value comes only from the fileParseFailures attribute and stays 0 if that
        /// attribute was missing or failed to parse.
        /// </summary>
        public uint FileParseFailures
        {
            get
            {
                return this.fileParseFailures;
            }
        }

        public uint FilesParsed
        {
            get
            {
                return this.filesParsed;
            }
        }

        /// <summary>
        /// The fsm getters are protected internal and get-only, and return exactly the strings or
        /// bytes read from XML.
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

        /// <summary>
        /// Returns 0 when fsmTry was absent or out of byte range on load.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return this.fsmTry;
            }
        }

        /// <summary>
        /// Reflects the loadErrors attribute of the last LoadFromXml call that included it; a call
        /// without it leaves the old value.
        /// </summary>
        public uint LoadErrors
        {
            get
            {
                return this.loadErrors;
            }
        }

        public uint LoadWarnings
        {
            get
            {
                return this.loadWarnings;
            }
        }

        public uint ProviderLoadFailures
        {
            get
            {
                return this.providerLoadFailures;
            }
        }

        public uint ProvidersLoaded
        {
            get
            {
                return this.providersLoaded;
            }
        }

        /// <summary>
        /// Returned as stored; the meta's pattern is not applied when reading the attribute.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Returns the raw attribute text, null if no version attribute was read.
        /// </summary>
        public string Version
        {
            get
            {
                return this.version;
            }
        }
    }
}
