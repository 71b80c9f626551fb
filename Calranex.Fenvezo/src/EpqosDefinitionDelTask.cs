using System;
using System.Xml;
using Calranex.Ucs.Core;

#pragma warning disable 1591, 0109, 0141, 169, 162, 161, 219

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    public class EpqosDefinitionDelTask : FenvezoManagedObject
    {
        /// <summary>
        /// "none" named literals for DefIntId property
        /// </summary>
        public const string DEF_INT_ID_NONE = "none";

        /// <summary>
        /// "RemoveBegin" named literal for FsmPrev property
        /// </summary>
        public const string FSM_PREV_REMOVE_BEGIN = "RemoveBegin";
        /// <summary>
        /// "RemoveFail" named literal for FsmPrev property
        /// </summary>
        public const string FSM_PREV_REMOVE_FAIL = "RemoveFail";
        /// <summary>
        /// "RemoveLocal" named literal for FsmPrev property
        /// </summary>
        public const string FSM_PREV_REMOVE_LOCAL = "RemoveLocal";
        /// <summary>
        /// "RemovePeer" named literal for FsmPrev property
        /// </summary>
        public const string FSM_PREV_REMOVE_PEER = "RemovePeer";
        /// <summary>
        /// "RemoveSuccess" named literal for FsmPrev property
        /// </summary>
        public const string FSM_PREV_REMOVE_SUCCESS = "RemoveSuccess";
        /// <summary>
        /// "nop" named literal for FsmPrev property
        /// </summary>
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// "ERR-2fa-auth-retry" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        /// <summary>
        /// "ERR-ACTIVATE-failed" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        /// <summary>
        /// "ERR-ACTIVATE-in-progress" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        /// <summary>
        /// "ERR-ACTIVATE-retry" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        /// <summary>
        /// "ERR-BIOS-TOKENS-OLD-BIOS" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        /// <summary>
        /// "ERR-BIOS-TOKENS-OLD-GARVILIA" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        /// <summary>
        /// "ERR-BIOS-network-boot-order-not-found" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        /// <summary>
        /// "ERR-BOARDCTRLUPDATE-ignore" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        /// <summary>
        /// "ERR-DIAG-cancelled" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        /// <summary>
        /// "ERR-DIAG-fsm-restarted" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        /// <summary>
        /// "ERR-DIAG-test-failed" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        /// <summary>
        /// "ERR-DNLD-authentication-failure" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        /// <summary>
        /// "ERR-DNLD-hostkey-mismatch" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        /// <summary>
        /// "ERR-DNLD-invalid-image" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        /// <summary>
        /// "ERR-DNLD-no-file" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        /// <summary>
        /// "ERR-DNLD-no-space" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        /// <summary>
        /// "ERR-DNLD-usb-unmounted" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        /// <summary>
        /// "ERR-DNS-delete-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        /// <summary>
        /// "ERR-DNS-get-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        /// <summary>
        /// "ERR-DNS-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        /// <summary>
        /// "ERR-Diagnostics-in-progress" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        /// <summary>
        /// "ERR-Diagnostics-memtest-in-progress" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        /// <summary>
        /// "ERR-Diagnostics-network-in-progress" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        /// <summary>
        /// "ERR-FILTER-illegal-format" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        /// <summary>
        /// "ERR-FSM-no-such-state" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        /// <summary>
        /// "ERR-HOST-fru-identity-mismatch" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        /// <summary>
        /// "ERR-HTTP-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        /// <summary>
        /// "ERR-HTTPS-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        /// <summary>
        /// "ERR-IBMC-analyze-results" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        /// <summary>
        /// "ERR-IBMC-connect-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        /// <summary>
        /// "ERR-IBMC-connector-info-retrieval-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        /// <summary>
        /// "ERR-IBMC-fru-retrieval-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        /// <summary>
        /// "ERR-IBMC-invalid-end-point-config" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        /// <summary>
        /// "ERR-IBMC-results-not-ready" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        /// <summary>
        /// "ERR-MAX-subscriptions-allowed-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        /// <summary>
        /// "ERR-MO-CONFIG-child-object-cant-be-configured" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        /// <summary>
        /// "ERR-MO-META-no-such-object-class" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        /// <summary>
        /// "ERR-MO-PROPERTY-no-such-property" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        /// <summary>
        /// "ERR-MO-PROPERTY-value-out-of-range" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        /// <summary>
        /// "ERR-MO-access-denied" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        /// <summary>
        /// "ERR-MO-deletion-rule-violation" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        /// <summary>
        /// "ERR-MO-duplicate-object" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        /// <summary>
        /// "ERR-MO-illegal-containment" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        /// <summary>
        /// "ERR-MO-illegal-creation" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        /// <summary>
        /// "ERR-MO-illegal-iterator-state" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        /// <summary>
        /// "ERR-MO-illegal-object-lifecycle-transition" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        /// <summary>
        /// "ERR-MO-naming-rule-violation" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        /// <summary>
        /// "ERR-MO-object-not-found" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        /// <summary>
        /// "ERR-MO-resource-allocation" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        /// <summary>
        /// "ERR-NTP-delete-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        /// <summary>
        /// "ERR-NTP-get-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        /// <summary>
        /// "ERR-NTP-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        /// <summary>
        /// "ERR-POWER-CAP-UNSUPPORTED" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        /// <summary>
        /// "ERR-POWER-PROFILE-IN-PROGRESS" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        /// <summary>
        /// "ERR-SERVER-mis-connect" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        /// <summary>
        /// "ERR-SWITCH-invalid-if-config" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        /// <summary>
        /// "ERR-TOKEN-request-denied" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        /// <summary>
        /// "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        /// <summary>
        /// "ERR-UPDATE-failed" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        /// <summary>
        /// "ERR-UPDATE-in-progress" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        /// <summary>
        /// "ERR-UPDATE-retry" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        /// <summary>
        /// "ERR-aaa-config-modify-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        /// <summary>
        /// "ERR-acct-realm-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        /// <summary>
        /// "ERR-admin-passwd-set" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        /// <summary>
        /// "ERR-auth-issue" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        /// <summary>
        /// "ERR-auth-realm-get-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        /// <summary>
        /// "ERR-auth-realm-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        /// <summary>
        /// "ERR-authentication" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        /// <summary>
        /// "ERR-authorization-required" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        /// <summary>
        /// "ERR-cli-session-limit-reached" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        /// <summary>
        /// "ERR-create-keyring" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        /// <summary>
        /// "ERR-create-locale" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        /// <summary>
        /// "ERR-create-role" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        /// <summary>
        /// "ERR-create-tp" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        /// <summary>
        /// "ERR-create-user" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        /// <summary>
        /// "ERR-delete-locale" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        /// <summary>
        /// "ERR-delete-role" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        /// <summary>
        /// "ERR-delete-session" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        /// <summary>
        /// "ERR-delete-user" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        /// <summary>
        /// "ERR-downgrade-fail" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        /// <summary>
        /// "ERR-efi-Diagnostics--in-progress" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        /// <summary>
        /// "ERR-enable-mgmt-conn" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        /// <summary>
        /// "ERR-ep-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        /// <summary>
        /// "ERR-get-max-http-user-sessions" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        /// <summary>
        /// "ERR-http-initializing" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        /// <summary>
        /// "ERR-insufficiently-equipped" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        /// <summary>
        /// "ERR-internal-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        /// <summary>
        /// "ERR-ldap-delete-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        /// <summary>
        /// "ERR-ldap-get-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        /// <summary>
        /// "ERR-ldap-group-modify-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        /// <summary>
        /// "ERR-ldap-group-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        /// <summary>
        /// "ERR-ldap-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        /// <summary>
        /// "ERR-locale-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        /// <summary>
        /// "ERR-max-userid-sessions-reached" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        /// <summary>
        /// "ERR-missing-method" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        /// <summary>
        /// "ERR-modify-locale" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        /// <summary>
        /// "ERR-modify-role" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        /// <summary>
        /// "ERR-modify-user" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        /// <summary>
        /// "ERR-modify-user-locale" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        /// <summary>
        /// "ERR-modify-user-role" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        /// <summary>
        /// "ERR-provider-group-modify-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        /// <summary>
        /// "ERR-provider-group-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        /// <summary>
        /// "ERR-radius-get-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        /// <summary>
        /// "ERR-radius-global-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        /// <summary>
        /// "ERR-radius-group-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        /// <summary>
        /// "ERR-radius-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        /// <summary>
        /// "ERR-request-timeout" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        /// <summary>
        /// "ERR-reset-adapter" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        /// <summary>
        /// "ERR-role-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        /// <summary>
        /// "ERR-secondary-node" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        /// <summary>
        /// "ERR-service-not-ready" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        /// <summary>
        /// "ERR-session-cache-full" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        /// <summary>
        /// "ERR-session-not-found" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        /// <summary>
        /// "ERR-set-min-passphrase-length" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        /// <summary>
        /// "ERR-set-network" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        /// <summary>
        /// "ERR-set-password-strength-check" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        /// <summary>
        /// "ERR-set-port-channel" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        /// <summary>
        /// "ERR-store-pre-login-banner-msg" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        /// <summary>
        /// "ERR-tacacs-enable-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        /// <summary>
        /// "ERR-tacacs-global-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        /// <summary>
        /// "ERR-tacacs-group-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        /// <summary>
        /// "ERR-tacacs-plus-get-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        /// <summary>
        /// "ERR-tacacs-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        /// <summary>
        /// "ERR-test-error-1" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        /// <summary>
        /// "ERR-test-error-2" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        /// <summary>
        /// "ERR-timezone-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        /// <summary>
        /// "ERR-user-account-expired" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        /// <summary>
        /// "ERR-user-set-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        /// <summary>
        /// "ERR-xml-parse-error" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        /// <summary>
        /// "none" named literal for FsmRmtInvErrCode property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// "never" named literal for FsmStamp property
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// "RemoveBegin" named literal for FsmStatus property
        /// </summary>
        public const string FSM_STATUS_REMOVE_BEGIN = "RemoveBegin";
        /// <summary>
        /// "RemoveFail" named literal for FsmStatus property
        /// </summary>
        public const string FSM_STATUS_REMOVE_FAIL = "RemoveFail";
        /// <summary>
        /// "RemoveLocal" named literal for FsmStatus property
        /// </summary>
        public const string FSM_STATUS_REMOVE_LOCAL = "RemoveLocal";
        /// <summary>
        /// "RemovePeer" named literal for FsmStatus property
        /// </summary>
        public const string FSM_STATUS_REMOVE_PEER = "RemovePeer";
        /// <summary>
        /// "RemoveSuccess" named literal for FsmStatus property
        /// </summary>
        public const string FSM_STATUS_REMOVE_SUCCESS = "RemoveSuccess";
        /// <summary>
        /// "nop" named literal for FsmStatus property
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// "none" named literal for IntId property
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// "local" named literal for PolicyOwner property
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        /// <summary>
        /// "pending-policy" named literal for PolicyOwner property
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        /// <summary>
        /// "policy" named literal for PolicyOwner property
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Each writable property owns one bit in dirtyMask0. Its setter ORs that bit in, so
        /// WriteXml with DirtyOnly can send only the fields that were assigned.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DEFINTID = 1u << 5;
        private const uint FLD_MASK0_DESCR = 1u << 6;
        private const uint FLD_MASK0_NAME = 1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 8;
        /// <summary>
        /// Nine bits, 0 through 8 (2^9 - 1 = 511). Bits 4 to 8 are the named fields above. Bits 0
        /// to 3 are tested directly in WriteXml: dn (1u), rn (2u), status (4u) and the extra
        /// properties (8u). A new tracked field needs a new bit here and a larger mask.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        public static readonly UcsPropertyMeta DefDnMeta = null;
        public static readonly UcsPropertyMeta DefIntIdMeta = null;
        public static readonly UcsPropertyMeta DescrMeta = null;
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta NameMeta = null;
        public static readonly UcsPropertyMeta PolicyLevelMeta = null;
        public static readonly UcsPropertyMeta PolicyOwnerMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;

        public static readonly UcsMoMeta Meta = null;

        /// <summary>
        /// ChildAction is settable but only within the assembly and derived types. Setting it marks
        /// bit 4 dirty, like the public setters.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }
        /// <summary>
        /// Properties without setters are filled only by LoadFromXml and are never marked dirty, so
        /// they are never sent in a DirtyOnly write.
        /// </summary>
        public string DefDn { get { return this.defDn; } }
        /// <summary>
        /// DefIntId is create-only in its metadata. It also forms the rn through MakeRn, so
        /// changing it on an existing object names a different object.
        /// </summary>
        public string DefIntId { get { return this.defIntId; } set { dirtyMask0 |= FLD_MASK0_DEFINTID; this.defIntId = value; } }
        public string Descr { get { return this.descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; } }
        protected internal string FsmDescr { get { return this.fsmDescr; } }
        protected internal string FsmPrev { get { return this.fsmPrev; } }
        /// <summary>
        /// fsmProgr and fsmTry are bytes, so values are limited to 0 through 255. A larger value
        /// from the server goes to xtraProperty instead of throwing.
        /// </summary>
        protected internal byte FsmProgr { get { return this.fsmProgr; } }
        protected internal string FsmRmtInvErrCode { get { return this.fsmRmtInvErrCode; } }
        protected internal string FsmRmtInvErrDescr { get { return this.fsmRmtInvErrDescr; } }
        protected internal string FsmRmtInvRslt { get { return this.fsmRmtInvRslt; } }
        protected internal string FsmStageDescr { get { return this.fsmStageDescr; } }
        protected internal string FsmStamp { get { return this.fsmStamp; } }
        protected internal string FsmStatus { get { return this.fsmStatus; } }
        protected internal byte FsmTry { get { return this.fsmTry; } }
        protected internal string IntId { get { return this.intId; } }
        public string Name { get { return this.name; } set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }
        /// <summary>
        /// policyLevel covers the full uint range, 0 through 4294967295. A value outside that range
        /// is kept in xtraProperty.
        /// </summary>
        public uint PolicyLevel { get { return this.policyLevel; } }
        public string PolicyOwner { get { return this.policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; this.policyOwner = value; } }
        public string Sacl { get { return this.sacl; } }

        private string childAction;
        private string defDn;
        private string defIntId;
        private string descr;
        private string fsmDescr;
        private string fsmPrev;
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        /// <summary>
        /// These are the privileges that grant access to this object. The same list is passed to
        /// Meta in the static constructor, so keep the two in step.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ls-network",
            "ls-network-policy",
            "ls-qos-policy",
            "read-only",
        };

        public override void MarkDirty() 
        {
            // Sets all nine tracked bits at once, so a later DirtyOnly write sends every writable
            // field, dn, rn, status and the extra properties. Read-only fields are still left out,
            // because they are written only with WriteXmlOption.All.
            this.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // The argument must be a UcsBase. Any other ManagedObject makes the cast throw
            // InvalidCastException.
            this.child.Add((UcsBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name must match the XML name in Meta ("epqosDefinitionDelTask"), which
            // ClassFactory uses to rebuild this type on load.
            WriteXml(w, "epqosDefinitionDelTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty, a DirtyOnly write emits no element at all, not even an empty
            // one. Callers building a change request should expect no output for an unchanged
            // object.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Writable fields are written in every mode except DirtyOnly, where only fields whose
            // bit is set are written. Read-only fields such as fsm*, defDn, intId, policyLevel and
            // sacl appear only with WriteXmlOption.All.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("defDn", defDn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DEFINTID) != 0) w.WriteAttributeString("defIntId", defIntId);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            // dn, rn and status use the low bits 1u, 2u and 4u directly, not named constants.
            // These bits come from the same mask that MarkDirty fills.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmDescr", fsmDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmPrev", fsmPrev);
            // Byte and uint fields go through XmlConvert, which gives invariant-culture text that
            // the XmlConvert.ToByte and XmlConvert.ToUInt32 calls in LoadFromXml parse back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStamp", fsmStamp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStatus", fsmStatus);
            if (option == WriteXmlOption.All) w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            if (option == WriteXmlOption.All) w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
            // All extra properties share the single bit 8u. Any one of them being dirty writes the
            // whole set.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0) foreach (var entry in xtraProperty) w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
            // Children are written after all attributes and before the end tag. Attributes cannot
            // follow child content in XmlWriter, so this order is required.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute
            // node, XmlReader.IsEmptyElement no longer reports on the element, and the child loop
            // below would run past an empty element's end.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "defDn": defDn = r.Value; break;
                        case "defIntId": defIntId = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "fsmDescr": fsmDescr = r.Value; break;
                        case "fsmPrev": fsmPrev = r.Value; break;
                        case "fsmProgr": fsmProgr = XmlConvert.ToByte(r.Value); break;
                        case "fsmRmtInvErrCode": fsmRmtInvErrCode = r.Value; break;
                        case "fsmRmtInvErrDescr": fsmRmtInvErrDescr = r.Value; break;
                        case "fsmRmtInvRslt": fsmRmtInvRslt = r.Value; break;
                        case "fsmStageDescr": fsmStageDescr = r.Value; break;
                        case "fsmStamp": fsmStamp = r.Value; break;
                        case "fsmStatus": fsmStatus = r.Value; break;
                        case "fsmTry": fsmTry = XmlConvert.ToByte(r.Value); break;
                        case "intId": intId = r.Value; break;
                        case "name": name = r.Value; break;
                        case "policyLevel": policyLevel = XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner": policyOwner = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        // Attributes not known to this class are kept with their first letter
                        // upper-cased. WriteXml lowers it again, so unknown attributes survive a
                        // read-then-write round trip under their original name.
                        default: this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception) { this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }

            if (isEmptyElement)
                return;
            // Children are read until the first EndElement at this level. Each child's LoadFromXml
            // consumes its own subtree up to and including its end tag, so a nested end tag never
            // ends this loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen from the element name, so children of any class
                    // listed in Meta are loaded as their own types and kept in order.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Builds the relative name from the template in Meta, "ep-qos-deletion-[DefIntId]". For
        /// example, MakeRn("42") returns "ep-qos-deletion-42". No escaping is done, so defIntId is
        /// inserted exactly as given.
        /// </summary>
        public static string MakeRn(string defIntId)
        {
            return string.Format("ep-qos-deletion-{0}", defIntId);
        }
        /// <summary>
        /// The readonly metadata fields declared as null above are filled only here, once per type,
        /// before any instance or static member is used.
        /// </summary>
        static EpqosDefinitionDelTask()
        {
            DefDnMeta = new UcsPropertyMeta("DefDn", "defDn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Read, 0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
            DefIntIdMeta = new UcsPropertyMeta("DefIntId", "defIntId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] { "none" }, new string[] { "0-4294967295" });
            // descr allows 0 to 256 characters from the listed set. An empty description matches.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, 0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
            // name allows 0 to 16 characters from letters, digits, '-', '.', ':' and '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // PolicyOwner is restricted to the three values named by the POLICY_OWNER_* constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, 0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
            // sacl is a comma-separated list of at most five items from none, del, mod, addchild
            // and cascade, for example "del,mod,cascade". An empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // status is a comma-separated list of at most four items from removed, created,
            // modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // The object as a whole is marked read access. Its allowed child classes are the task
            // FSM and event and fault instances. Its privilege list repeats AccessPrivilege, so a
            // change to one should be made to both.
            Meta = new UcsMoMeta("EpqosDefinitionDelTask", "epqosDefinitionDelTask", "ep-qos-deletion-[DefIntId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Read, new string[] { "EpqosDefinitionDelTaskFsm", "EpqosDefinitionDelTaskFsmTask", "EventInst", "FaultInst" }, new string[] { "admin", "ls-network", "ls-network-policy", "ls-qos-policy", "read-only" }, new UcsPropertyMeta[] { DefDnMeta, DefIntIdMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        }
    }
}
