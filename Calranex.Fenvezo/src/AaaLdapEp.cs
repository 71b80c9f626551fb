#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security;
    using System.Threading;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    ///<para>ManagedObject conains endpoint specific methods to create a local endpoint and removes external endpoints (LDAP, TACACS or RADIUS). The following is 
    ///      an example to create an LDAP endpoint by sending the new mutable MO request and instantiating the necessary properties. Import New Namespace to get the root MO “LsServer” 
    ///      class. We need to create an LsServer class instance. Next do we create the “New Namespace” class instance from which do we call 
    ///      the new child service profile. Brief on Summary of the API.
    ///      </para>
    ///  <para>Class Details: “Class ID” is the ManagedObject (MO) name in the system. In this case “LsServer” is the ManagedObject which 
    ///      defines the service profile instance within the system. “SACL” stands for System Access Control List. This class denotes which 
    ///      user roles can access and modify this particular instance.        
    ///     </para>
    ///    <para> Managed Object Property Details:
    ///
    ///     The following properties elaborate the details about any managed object which include the function of the property and its 
    ///     syntax. For example- 
    ///
    ///     “status” is a mutable property that describes when a managed object is created, modified, deleted or removed. “status” uses 
    ///     “readVal” from “mit.config.ConfigStatus” . syntax property defines the valid values that are accepted into the “status” property.
    ///   </para>
    /// </summary>
    public class AaaLdapEp : FenvezoManagedObject
    {

        /// <summary>
        /// POLICY_OWNER_LOCAL = local
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        /// <summary>
        /// POLICY_OWNER_PENDING_POLICY = pending-policy
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        /// <summary>
        /// POLICY_OWNER_POLICY = policy
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// FSM_PREV_NOP = nop
        /// </summary>
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// FSM_PREV_UPDATE_EP_BEGIN = updateEpBegin
        /// </summary>
        public const string FSM_PREV_UPDATE_EP_BEGIN = "updateEpBegin";

        /// <summary>
        /// FSM_PREV_UPDATE_EP_FAIL = updateEpFail
        /// </summary>
        public const string FSM_PREV_UPDATE_EP_FAIL = "updateEpFail";

        /// <summary>
        /// FSM_PREV_UPDATE_EP_SET_EP_LOCAL = updateEpSetEpLocal
        /// </summary>
        public const string FSM_PREV_UPDATE_EP_SET_EP_LOCAL = "updateEpSetEpLocal";

        /// <summary>
        /// FSM_PREV_UPDATE_EP_SET_EP_PEER = updateEpSetEpPeer
        /// </summary>
        public const string FSM_PREV_UPDATE_EP_SET_EP_PEER = "updateEpSetEpPeer";

        /// <summary>
        /// FSM_PREV_UPDATE_EP_SUCCESS = updateEpSuccess
        /// </summary>
        public const string FSM_PREV_UPDATE_EP_SUCCESS = "updateEpSuccess";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = ERR-2fa-auth-retry
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = ERR-ACTIVATE-failed
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = ERR-ACTIVATE-in-progress
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = ERR-ACTIVATE-retry
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = ERR-BIOS-TOKENS-OLD-BIOS
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = ERR-BIOS-TOKENS-OLD-GARVILIA
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = ERR-BIOS-network-boot-order-not-found
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = ERR-BOARDCTRLUPDATE-ignore
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = ERR-DIAG-cancelled
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = ERR-DIAG-fsm-restarted
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = ERR-DIAG-test-failed
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = ERR-DNLD-authentication-failure
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = ERR-DNLD-hostkey-mismatch
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = ERR-DNLD-invalid-image
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = ERR-DNLD-no-file
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = ERR-DNLD-no-space
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = ERR-DNLD-usb-unmounted
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = ERR-DNS-delete-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = ERR-DNS-get-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = ERR-DNS-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = ERR-Diagnostics-in-progress
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = ERR-Diagnostics-memtest-in-progress
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = ERR-Diagnostics-network-in-progress
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = ERR-FILTER-illegal-format
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = ERR-FSM-no-such-state
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = ERR-HOST-fru-identity-mismatch
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = ERR-HTTP-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = ERR-HTTPS-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = ERR-IBMC-analyze-results
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = ERR-IBMC-connect-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = ERR-IBMC-connector-info-retrieval-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = ERR-IBMC-fru-retrieval-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = ERR-IBMC-invalid-end-point-config
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = ERR-IBMC-results-not-ready
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = ERR-MAX-subscriptions-allowed-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = ERR-MO-CONFIG-child-object-cant-be-configured
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = ERR-MO-META-no-such-object-class
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = ERR-MO-PROPERTY-no-such-property
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = ERR-MO-PROPERTY-value-out-of-range
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = ERR-MO-access-denied
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = ERR-MO-deletion-rule-violation
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = ERR-MO-duplicate-object
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = ERR-MO-illegal-containment
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = ERR-MO-illegal-creation
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = ERR-MO-illegal-iterator-state
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = ERR-MO-illegal-object-lifecycle-transition
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = ERR-MO-naming-rule-violation
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = ERR-MO-object-not-found
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = ERR-MO-resource-allocation
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = ERR-NTP-delete-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = ERR-NTP-get-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = ERR-NTP-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = ERR-POWER-CAP-UNSUPPORTED
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = ERR-POWER-PROFILE-IN-PROGRESS
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = ERR-SERVER-mis-connect
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = ERR-SWITCH-invalid-if-config
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = ERR-TOKEN-request-denied
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = ERR-UNABLE-TO-FETCH-BIOS-SETTINGS
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = ERR-UPDATE-failed
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = ERR-UPDATE-in-progress
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = ERR-UPDATE-retry
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = ERR-aaa-config-modify-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = ERR-acct-realm-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = ERR-admin-passwd-set
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = ERR-auth-issue
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = ERR-auth-realm-get-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = ERR-auth-realm-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = ERR-authentication
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = ERR-authorization-required
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = ERR-cli-session-limit-reached
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = ERR-create-keyring
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = ERR-create-locale
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = ERR-create-role
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = ERR-create-tp
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = ERR-create-user
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = ERR-delete-locale
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = ERR-delete-role
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = ERR-delete-session
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = ERR-delete-user
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = ERR-downgrade-fail
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = ERR-efi-Diagnostics--in-progress
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = ERR-enable-mgmt-conn
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = ERR-ep-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = ERR-get-max-http-user-sessions
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = ERR-http-initializing
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = ERR-insufficiently-equipped
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = ERR-internal-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = ERR-ldap-delete-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = ERR-ldap-get-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = ERR-ldap-group-modify-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = ERR-ldap-group-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = ERR-ldap-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = ERR-locale-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = ERR-max-userid-sessions-reached
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = ERR-missing-method
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = ERR-modify-locale
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = ERR-modify-role
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = ERR-modify-user
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = ERR-modify-user-locale
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = ERR-modify-user-role
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = ERR-provider-group-modify-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = ERR-provider-group-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = ERR-radius-get-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = ERR-radius-global-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = ERR-radius-group-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = ERR-radius-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = ERR-request-timeout
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = ERR-reset-adapter
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = ERR-role-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = ERR-secondary-node
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = ERR-service-not-ready
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = ERR-session-cache-full
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = ERR-session-not-found
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = ERR-set-min-passphrase-length
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = ERR-set-network
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = ERR-set-password-strength-check
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = ERR-set-port-channel
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = ERR-store-pre-login-banner-msg
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = ERR-tacacs-enable-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = ERR-tacacs-global-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = ERR-tacacs-group-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = ERR-tacacs-plus-get-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = ERR-tacacs-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = ERR-test-error-1
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = ERR-test-error-2
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = ERR-timezone-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = ERR-user-account-expired
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = ERR-user-set-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = ERR-xml-parse-error
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";

        /// <summary>
        /// FSM_RMT_INV_ERR_CODE_NONE = none
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// FSM_STAMP_NEVER = never
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// FSM_STATUS_NOP = nop
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// FSM_STATUS_UPDATE_EP_BEGIN = updateEpBegin
        /// </summary>
        public const string FSM_STATUS_UPDATE_EP_BEGIN = "updateEpBegin";

        /// <summary>
        /// FSM_STATUS_UPDATE_EP_FAIL = updateEpFail
        /// </summary>
        public const string FSM_STATUS_UPDATE_EP_FAIL = "updateEpFail";

        /// <summary>
        /// FSM_STATUS_UPDATE_EP_SET_EP_LOCAL = updateEpSetEpLocal
        /// </summary>
        public const string FSM_STATUS_UPDATE_EP_SET_EP_LOCAL = "updateEpSetEpLocal";

        /// <summary>
        /// FSM_STATUS_UPDATE_EP_SET_EP_PEER = updateEpSetEpPeer
        /// </summary>
        public const string FSM_STATUS_UPDATE_EP_SET_EP_PEER = "updateEpSetEpPeer";

        /// <summary>
        /// FSM_STATUS_UPDATE_EP_SUCCESS = updateEpSuccess
        /// </summary>
        public const string FSM_STATUS_UPDATE_EP_SUCCESS = "updateEpSuccess";

        /// <summary>
        /// INT_ID_NONE = none
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary></summary>
        private const uint FLD_MASK0_ATTRIBUTE = 0x1u << 4;

        /// <summary></summary>
        private const uint FLD_MASK0_BASEDN = 0x1u << 5;

        /// <summary></summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1u << 6;

        /// <summary></summary>
        private const uint FLD_MASK0_DESCR = 0x1u << 7;

        /// <summary></summary>
        private const uint FLD_MASK0_FILTER = 0x1u << 8;

        /// <summary></summary>
        private const uint FLD_MASK0_NAME = 0x1u << 9;

        /// <summary></summary>
        private const uint FLD_MASK0_POLICYOWNER = 0x1u << 10;

        /// <summary></summary>
        private const uint FLD_MASK0_RETRIES = 0x1u << 11;

        /// <summary></summary>
        private const uint FLD_MASK0_TIMEOUT = 0x1u << 12;

        /// <summary></summary>
        private const uint FLD_MASK0 = 0x1fffu;

        /// <summary>Metadata of the Attribute property.</summary>
        public static readonly UcsPropertyMeta AttributeMeta;

        /// <summary>Metadata of the Basedn property.</summary>
        public static readonly UcsPropertyMeta BasednMeta;

        /// <summary>Metadata of the Descr property.</summary>
        public static readonly UcsPropertyMeta DescrMeta;

        /// <summary>Metadata of the Dn property.</summary>
        public static readonly UcsPropertyMeta DnMeta;

        /// <summary>Metadata of the Filter property.</summary>
        public static readonly UcsPropertyMeta FilterMeta;

        /// <summary>Metadata of the Name property.</summary>
        public static readonly UcsPropertyMeta NameMeta;

        /// <summary>Metadata of the PolicyLevel property.</summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta;

        /// <summary>Metadata of the PolicyOwner property.</summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        /// <summary>Metadata of the Retries property.</summary>
        public static readonly UcsPropertyMeta RetriesMeta;

        /// <summary>Metadata of the Rn property.</summary>
        public static readonly UcsPropertyMeta RnMeta;

        /// <summary>Metadata of the Sacl property.</summary>
        public static readonly UcsPropertyMeta SaclMeta;

        /// <summary>Metadata of the Status property.</summary>
        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>Metadata of the Timeout property.</summary>
        public static readonly UcsPropertyMeta TimeoutMeta;

        /// <summary>Metadata of the AaaLdapEp class.</summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// LoadFromXml assigns these fields directly. Only the setters below touch dirtyMask0, so
        /// loading never marks anything as changed.
        /// </summary>
        private string attribute;

        private string basedn;

        private string childAction;

        private string descr;

        private string filter;

        /// <summary>
        /// The fsm fields, intId, policyLevel and sacl have no setters and no dirty bits. Only
        /// LoadFromXml fills them, and WriteXml emits them only when the option is All.
        /// </summary>
        private string fsmDescr;

        private string fsmPrev;

        /// <summary>
        /// A byte holds 0 to 255, so a progress value above 100 is stored as received.
        /// </summary>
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

        private uint retries;

        private string sacl;

        private uint timeout;

        /// <summary>Privileges needed to access the class.</summary>
        public static string[] AccessPrivilege;

        /// <summary>A method which dirties all the mutable properties of a class by or-ing the dirty masks ( boolean )</summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 0x1fff, which covers bits 0 to 12. Bits 0 to 3 are the ones WriteXml
            // tests directly: dn is 0x1, rn is 0x2, status is 0x4 and the extra properties are
            // 0x8. Bits 4 to 12 are the named masks, from attribute (1 << 4) to timeout (1 << 12).
            // This line replaces the mask instead of or-ing into it. After it, a DirtyOnly write
            // sends every mutable attribute together with dn, rn, status and all extra properties.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// <para>Attribute. The attribute of the user account to examine on a remote LDAP server. If the entire distinguished name (DN) to look up is shortened and called the root DN, then the attribute to examine on the LDAP server is the name of a single attribute in the directory that stores the user account. The attribute should contain values that identify the user. This property only applies to LDAP and can contain a maximum of 32 characters.</para>
        /// <para> The property is a type str. It is a mutable property. The Default value attribute is Mandatory.
        /// Valid ranges are: 0-4294967295 </para>
        /// </summary>
        public string Attribute
        {
            get
            {
                return this.attribute;
            }

            set 
            {
                // Any assignment sets the bit, even when the new value equals the old one, so the
                // value is sent by the next DirtyOnly write. Bits that are already set stay set.
                this.dirtyMask0 |= FLD_MASK0_ATTRIBUTE;
                this.attribute = value;
            }
        }

        /// <summary>
        /// <para>Basedn. The root dn for LDAP. The designation of the part of the LDAP server directory tree under which the users are located. If the LDAP server uses the same domain name that is in the client certificate, you can configure the LDAP server to locate the users.</para>
        /// <para> The property is a type str. It is a mutable property. The Default value basedn is Mandatory.
        /// Valid ranges are: 0-4294967295 </para>
        /// </summary>
        public string Basedn
        {
            get
            {
                return this.basedn;
            }

            set 
            {
                // This property marks only its own bit. Other dirty fields are left as they are.
                this.dirtyMask0 |= FLD_MASK0_BASEDN;
                this.basedn = value;
            }
        }

        /// <summary>
        /// <para>ChildAction. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// This property will indicate the status of the child MO post a method invocation. If the status returned will be set to "DELETE", 
        /// it means the object was deleted in the system and will no longer exist.</para>
        /// <para>The property is a type str. It is an internal use property. But has ranges  0-4294967295 </para>
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set 
            {
                // ChildAction has a dirty bit, 0x40, like the public mutable fields, even though
                // it is visible only to derived types and the assembly.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// <para>Descr. User defined description of the trusted point for localization.</para>
        /// <para> The property is a type str. It is a mutable property. The Default value descr is Mandatory.
        /// Valid ranges are: 0-4294967295 </para>
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// <para>Filter. Options that define guidelines for finding a user object on a remote LDAP server. Starting from the base DN of the LDAP server, the Nexus 5000 Series switch builds a filter by using the contents of this field and the user name of the username being authenticated. This property only applies to Lightweight Directory Access Protocol (LDAP) and can contain a maximum of 128 characters.</para>
        /// <para> The property is a type str. It is a mutable property. The Default value filter is Mandatory.
        /// Valid ranges are: 0-4294967295 </para>
        /// </summary>
        public string Filter
        {
            get
            {
                return this.filter;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_FILTER;
                this.filter = value;
            }
        }

        /// <summary>
        /// <para>FsmDescr. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Description string of the running FSM. Max size is 64 characters.This property indicates the custom description issued to the FSM</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 64 characters. ranges  {0-64} </para>
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                // This holds null until an element with an fsmDescr attribute has been loaded.
                return this.fsmDescr;
            }
        }

        /// <summary>
        /// <para>FsmPrev. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Previous FSM state name that has been completed. The previous state of the FSM. NOP indicates there is no previous state.</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 16 characters. Following valid values apply to this property:
        /// ['nop', 'updateEpBegin', 'updateEpFail', 'updateEpSetEpLocal', 'updateEpSetEpPeer', 'updateEpSuccess'] </para>
        /// </summary>
        protected internal string FsmPrev
        {
            get
            {
                return this.fsmPrev;
            }
        }

        /// <summary>
        /// <para>FsmProgr. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Progress of currently running FSM stage. This property is visible when an FSM is in progress.</para>
        /// <para>The property is a type byte. It is an internal use property. But has Valid ranges  0-100 </para>
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                // This is 0 until it is loaded, and it is not checked against the range of 0 to
                // 100.
                return this.fsmProgr;
            }
        }

        /// <summary>
        /// <para>FsmRmtInvErrCode. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Remote result of the white listed task. The endpoint update task's remote execution result (error code). This property is visible when an endpoint update task is in progress.</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 16 characters. Following valid values apply to this property:
        /// ['ERR-2fa-auth-retry', 'ERR-ACTIVATE-failed', 'ERR-ACTIVATE-in-progress', 'ERR-ACTIVATE-retry', 'ERR-BIOS-TOKENS-OLD-BIOS', 'ERR-BIOS-TOKENS-OLD-GARVILIA', 'ERR-BIOS-network-boot-order-not-found', 'ERR-BOARDCTRLUPDATE-ignore', 'ERR-DIAG-cancelled', 'ERR-DIAG-fsm-restarted', 'ERR-DIAG-test-failed', 'ERR-DNLD-authentication-failure', 'ERR-DNLD-hostkey-mismatch', 'ERR-DNLD-invalid-image', 'ERR-DNLD-no-file', 'ERR-DNLD-no-space', 'ERR-DNLD-usb-unmounted', 'ERR-DNS-delete-error', 'ERR-DNS-get-error', 'ERR-DNS-set-error', 'ERR-Diagnostics-in-progress', 'ERR-Diagnostics-memtest-in-progress', 'ERR-Diagnostics-network-in-progress', 'ERR-FILTER-illegal-format', 'ERR-FSM-no-such-state', 'ERR-HOST-fru-identity-mismatch', 'ERR-HTTP-set-error', 'ERR-HTTPS-set-error', 'ERR-IBMC-analyze-results', 'ERR-IBMC-connect-error', 'ERR-IBMC-connector-info-retrieval-error', 'ERR-IBMC-fru-retrieval-error', 'ERR-IBMC-invalid-end-point-config', 'ERR-IBMC-results-not-ready', 'ERR-MAX-subscriptions-allowed-error', 'ERR-MO-CONFIG-child-object-cant-be-configured', 'ERR-MO-META-no-such-object-class', 'ERR-MO-PROPERTY-no-such-property', 'ERR-MO-PROPERTY-value-out-of-range', 'ERR-MO-access-denied', 'ERR-MO-deletion-rule-violation', 'ERR-MO-duplicate-object', 'ERR-MO-illegal-containment', 'ERR-MO-illegal-creation', 'ERR-MO-illegal-iterator-state', 'ERR-MO-illegal-object-lifecycle-transition', 'ERR-MO-naming-rule-violation', 'ERR-MO-object-not-found', 'ERR-MO-resource-allocation', 'ERR-NTP-delete-error', 'ERR-NTP-get-error', 'ERR-NTP-set-error', 'ERR-POWER-CAP-UNSUPPORTED', 'ERR-POWER-PROFILE-IN-PROGRESS', 'ERR-SERVER-mis-connect', 'ERR-SWITCH-invalid-if-config', 'ERR-TOKEN-request-denied', 'ERR-UNABLE-TO-FETCH-BIOS-SETTINGS', 'ERR-UPDATE-failed', 'ERR-UPDATE-in-progress', 'ERR-UPDATE-retry', 'ERR-aaa-config-modify-error', 'ERR-acct-realm-set-error', 'ERR-admin-passwd-set', 'ERR-auth-issue', 'ERR-auth-realm-get-error', 'ERR-auth-realm-set-error', 'ERR-authentication', 'ERR-authorization-required', 'ERR-cli-session-limit-reached', 'ERR-create-keyring', 'ERR-create-locale', 'ERR-create-role', 'ERR-create-tp', 'ERR-create-user', 'ERR-delete-locale', 'ERR-delete-role', 'ERR-delete-session', 'ERR-delete-user', 'ERR-downgrade-fail', 'ERR-efi-Diagnostics--in-progress', 'ERR-enable-mgmt-conn', 'ERR-ep-set-error', 'ERR-get-max-http-user-sessions', 'ERR-http-initializing', 'ERR-insufficiently-equipped', 'ERR-internal-error', 'ERR-ldap-delete-error', 'ERR-ldap-get-error', 'ERR-ldap-group-modify-error', 'ERR-ldap-group-set-error', 'ERR-ldap-set-error', 'ERR-locale-set-error', 'ERR-max-userid-sessions-reached', 'ERR-missing-method', 'ERR-modify-locale', 'ERR-modify-role', 'ERR-modify-user', 'ERR-modify-user-locale', 'ERR-modify-user-role', 'ERR-provider-group-modify-error', 'ERR-provider-group-set-error', 'ERR-radius-get-error', 'ERR-radius-global-set-error', 'ERR-radius-group-set-error', 'ERR-radius-set-error', 'ERR-request-timeout', 'ERR-reset-adapter', 'ERR-role-set-error', 'ERR-secondary-node', 'ERR-service-not-ready', 'ERR-session-cache-full', 'ERR-session-not-found', 'ERR-set-min-passphrase-length', 'ERR-set-network', 'ERR-set-password-strength-check', 'ERR-set-port-channel', 'ERR-store-pre-login-banner-msg', 'ERR-tacacs-enable-error', 'ERR-tacacs-global-set-error', 'ERR-tacacs-group-set-error', 'ERR-tacacs-plus-get-error', 'ERR-tacacs-set-error', 'ERR-test-error-1', 'ERR-test-error-2', 'ERR-timezone-set-error', 'ERR-user-account-expired', 'ERR-user-set-error', 'ERR-xml-parse-error', 'none'] </para>
        /// </summary>
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return this.fsmRmtInvErrCode;
            }
        }

        /// <summary>
        /// <para>FsmRmtInvErrDescr. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Remote error description for failed white list task. If the FSM failed with remote failure result, this field contains the description. This property is visible when an endpoint update task is in progress.</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 510 characters. ranges  {0,510} </para>
        /// </summary>
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return this.fsmRmtInvErrDescr;
            }
        }

        /// <summary>
        /// <para>FsmRmtInvRslt. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Remote result of the white listed task. This property indicates the remote result of the task. This property is visible when an endpoint update task is in progress.</para>
        /// <para>The property is a type str. It is an internal use property. But has ranges  </para>
        /// </summary>
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return this.fsmRmtInvRslt;
            }
        }

        /// <summary>
        /// <para>FsmStageDescr. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Description of the currently running FSM stage. This property indicates the stage information of the white listed task. This property is visible when an endpoint update task is in progress.</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 64 characters. ranges  {0-64} </para>
        /// </summary>
        protected internal string FsmStageDescr
        {
            get
            {
                return this.fsmStageDescr;
            }
        }

        /// <summary>
        /// <para>FsmStamp. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Timestamp of the FSM activity. This property is visible when an endpoint update task is in progress. The format is YYYY-MM-DDTHH:MM:SS</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 15 characters. ranges  {0-15} </para>
        /// </summary>
        protected internal string FsmStamp
        {
            get
            {
                return this.fsmStamp;
            }
        }

        /// <summary>
        /// <para>FsmStatus. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// FSM status. This property indicates the FSM status of the endpoint update task. This property is visible when an endpoint update task is in progress.</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 16 characters. Following valid values apply to this property:
        /// ['nop', 'updateEpBegin', 'updateEpFail', 'updateEpSetEpLocal', 'updateEpSetEpPeer', 'updateEpSuccess'] </para>
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// <para>FsmTry. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Current FSM execution attempt.The FSM retry attempt of the endpoint update task. This property is visible when an endpoint update task is in progress.</para>
        /// <para>The property is a type byte. It is an internal use property. But has ranges  0-255 </para>
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                // This is 0 until it is loaded. Any byte value from 0 to 255 can be held.
                return this.fsmTry;
            }
        }

        /// <summary>
        /// <para>IntId. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Internal identifier. Used by FSM or other to keep track of multiple FSMs which are tracking configuration of a single end point. The default value "none" indicates the task is not in progress. All other values indicate the task is in progress.</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 5 characters. Following valid values apply to this property:
        /// ['none'] </para>
        /// </summary>
        protected internal string IntId
        {
            get
            {
                // This holds null until it is loaded. Nothing in this class compares it with
                // INT_ID_NONE.
                return this.intId;
            }
        }

        /// <summary>
        /// <para>Name. For RADIUS and TACACS, this can be at most 64 characters for LDAP, at most 16 characters.</para>
        /// <para> The property is a type str. It is a naming property.
        /// The Default value name is Mandatory.
        /// Valid ranges are: 0-4294967295 </para>
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set 
            {
                // For example, setting Name and then Timeout on an object with no other dirty bits
                // gives the mask 0x200 | 0x1000 = 0x1200. A DirtyOnly write then carries name and
                // timeout, followed by the children's own output.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// <para>PolicyLevel. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// Current level of this managed object. For configuration origin types like policies, this property reveals the distance of this object from the root of the policy tree. This value is set to zero if the origin type does not have a notion of distance inherently associated with.The distance is measured by the number of "contains" relationships that need to be followed to reach the root of the policy tree.</para>
        /// <para>The property is a type uint. It is an internal use property. But has ranges  0-4294967295 </para>
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                // This is 0 until it is loaded. It is read-only here and is written only with
                // WriteXmlOption.All.
                return this.policyLevel;
            }
        }

        /// <summary>
        /// <para>PolicyOwner. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// A value that identifies who owns the policy. Policies distributed to the fabric interconnect via the policy resolution mechanism are owned by "registry" where as the policies resolved on the servers themselves are always owned by "local". Instances are created with the value locally in all cases.This property can also take the value of "pending-policy".</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 16 characters. Following valid values apply to this property:
        /// ['local', 'pending-policy', 'policy'] </para>
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set 
            {
                // Any string is accepted here. The three allowed values exist only in
                // PolicyOwnerMeta and in the POLICY_OWNER_ constants.
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// <para>Retries. Maximum number of attempts to retrieve information from the remote LDAP server. By default, the device does not retry to connect to the remote LDAP server in the event of failure. If there is failure, the device runs the next method in the login. This property only applies to LDAP and can contain a value from 0 to 5.</para>
        /// <para> The property is a type uint. It is a mutable property.
        /// The Default value retries is Mandatory.
        /// Valid ranges are: 0-5 </para>
        /// </summary>
        public uint Retries
        {
            get
            {
                return this.retries;
            }

            set 
            {
                // No range check happens here, because the 0-5 range is recorded only in
                // RetriesMeta. For example, 9 is stored and written as "9".
                this.dirtyMask0 |= FLD_MASK0_RETRIES;
                this.retries = value;
            }
        }

        /// <summary>
        /// <para>Sacl. Make ManagedObject internal to convert as protected, meaning these properties should only be visible to the inherited classes. 
        /// System Access Control List(SACL).This property contains set of permissions which capture whether the managed object has been modified.</para>
        /// <para>The property is a type str. It is an internal use property. But has Max size is 45 characters. ranges  {0-45} </para>
        /// </summary>
        public string Sacl
        {
            get
            {
                // This holds null until it is loaded. There is no setter and no dirty bit.
                return this.sacl;
            }
        }

        /// <summary>
        /// <para>Timeout. Number of seconds that the device allows for an LDAP authentication check before the authentication check or another configured AAA service if any. If followed by two hyphens, the default configuration profile value for this device is set to unset. After a user profile is created, the user profile attribute idle-timeout overrides the default configuration profile values.</para>
        /// <para> The property is a type uint. It is a mutable property.
        /// The Default value timeout is Mandatory.
        /// Valid ranges are: 1-60 </para>
        /// </summary>
        public uint Timeout
        {
            get
            {
                return this.timeout;
            }

            set 
            {
                // No range check happens here, because the 1-60 range is recorded only in
                // TimeoutMeta. A new instance holds 0 until it is set or loaded.
                this.dirtyMask0 |= FLD_MASK0_TIMEOUT;
                this.timeout = value;
            }
        }

        /// <summary>A method which adds a child MO to an MO instance.</summary>
        /// <param name="mo">Managed Object instance which acts as a child for an existing MO in the system. External MOs should never be passed.</param>
        /// <returns>void</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for an object that is not a UcsBase. There is
            // no duplicate check, so adding the same object twice lists it twice.
            this.child.Add((UcsBase)mo);
        }

        /// <Summary> A method that writes an MO attribute values to an XML file. </Summary>
        /// <param name="w">XML object is passed as an argument using which the contents of the MO are written to an XML file</param>
        /// <param name="option">contains the methodVersion of the API and whether attributes should be included or excluded</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The tag is always "aaaLdapEp", the same XML name that is given to Meta. The overload
            // below writes the same content under a tag the caller chooses.
            this.WriteXml(w, "aaaLdapEp", option);
        }

        /// <Summary> A method that writes an MO attribute values to an XML file. </Summary>
        /// <param name="w">XML object is passed as an argument using which the contents of the MO are written to an XML file</param>
        /// <param name="localName">name of the tag with which an object should be read in the XML file</param>
        /// <param name="option">contains the methodVersion of the API and whether attributes should be included or excluded</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly and no change reported by IsDirty, nothing at all is written: no
            // start tag, no attributes and no children. Every other option always writes the
            // element.
            if(option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            // The start tag opens here. Every attribute below has to be written before any child
            // content.
            w.WriteStartElement(localName);

            // Mutable fields all follow one rule. They are written for every option except
            // DirtyOnly, and under DirtyOnly only when their own bit is set. A null field is not
            // left out; it is written as an attribute with an empty value.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_ATTRIBUTE) > 0 )
            {
                w.WriteAttributeString("attribute", this.attribute);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_BASEDN) > 0 )
            {
                w.WriteAttributeString("basedn", this.basedn);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) > 0 )
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DESCR) > 0 )
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // dn, rn, status and the extra properties use the low bits 0x1, 0x2, 0x4 and 0x8,
            // below the named masks. No setter in this class sets these bits. Within this class,
            // only MarkDirty turns them on.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x1u) > 0 )
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_FILTER) > 0 )
            {
                w.WriteAttributeString("filter", this.filter);
            }

            // The fsm fields are read-only state taken from the server's response. They appear
            // only with WriteXmlOption.All, so they never appear under DirtyOnly and never with
            // any other option.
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
                // XmlConvert formats numbers independently of culture, so a progress value of 45
                // is always written as "45".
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
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_NAME) > 0 )
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                // Like the fsm fields, policyLevel has no dirty bit and is written only with All.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) > 0 )
            {
                // policyOwner has a setter and a dirty bit, so unlike policyLevel it follows the
                // mutable-field rule.
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_RETRIES) > 0 )
            {
                w.WriteAttributeString("retries", XmlConvert.ToString(this.retries));
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x2u) > 0 )
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                // sacl has no dirty bit and is written only with All.
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x4u) > 0 )
            {
                // status is written under DirtyOnly only when bit 0x4 is set, and within this
                // class only MarkDirty sets that bit.
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_TIMEOUT) > 0 )
            {
                w.WriteAttributeString("timeout", XmlConvert.ToString(this.timeout));
            }

            // All extra properties share the single bit 0x8. Under DirtyOnly they are written all
            // together or not at all.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 0x8u) > 0)
            {
                foreach (var key in this.xtraProperty.Keys)
                {
                    // Keys were stored with a raised first letter by LoadFromXml. Lowering it
                    // restores the XML name, for example "FooBar" back to "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written only after every attribute, because XmlWriter rejects
            // attributes once element content has started. The same option is passed down to them.
            this.childWriteXml(w, option);
            // A childless element is closed here too, and XmlWriter then emits it in its
            // self-closing form.
            w.WriteEndElement();
        }

        /// <Summary> A method that reads an MO attribute values from an XML file. </Summary>
        /// <param name="r">XML object is passed as an argument using which the contents of the MO are read from an XML file</param>
        /// <param name="handle">Ucs Handle or Internal Handle depending on whether the object is called from a Ucs Object or from inside another MO</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // IsEmptyElement has to be read here, before MoveToNextAttribute. Once the reader sits
            // on an attribute, the property no longer describes the element. For a self-closing
            // <aaaLdapEp .../>, the child loop below would then read past this element and could
            // take a following sibling as a child of this one.
            bool empty = r.IsEmptyElement;

            // The handle is set before any attribute is read. The same handle is then given to
            // every child below, so the whole loaded subtree shares it.
            base.SetHandle(handle);

            // Each attribute is visited once, in document order. Values go straight into the
            // fields rather than through the setters, so nothing loaded here sets a dirty bit. A
            // later DirtyOnly write therefore sends only what the caller changed after loading.
            while(r.MoveToNextAttribute()) 
            {
                try 
                {
                    // Names are matched case-sensitively. An attribute spelled "Name" or "TIMEOUT"
                    // falls to the default branch and becomes an extra property instead of filling
                    // a field.
                    switch (r.Name)
                    {
                        case "attribute": this.attribute = r.Value;
                        break;
                        case "basedn": this.basedn = r.Value;
                        break;
                        case "childAction": this.childAction = r.Value;
                        break;
                        case "descr": this.descr = r.Value;
                        break;
                        case "dn": this.dn = r.Value;
                        break;
                        case "filter": this.filter = r.Value;
                        break;
                        case "fsmDescr": 
                            this.fsmDescr = r.Value;
                            break;
                        case "fsmPrev": 
                            this.fsmPrev = r.Value;
                            break;
                        case "fsmProgr": 
                            // XmlConvert.ToByte accepts 0 to 255. A value of "101" is stored as it
                            // is, with no check against 0 to 100. A value such as "256" or "abc"
                            // throws, and the catch below keeps the text as the extra property
                            // "FsmProgr".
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
                            // The same conversion as for fsmProgr applies here. For example, "300"
                            // overflows a byte and ends up as the extra property "FsmTry".
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case "intId": 
                            this.intId = r.Value;
                            break;
                        case "name": this.name = r.Value;
                        break;
                        case "policyLevel": 
                            // ToUInt32 accepts 0 to 4294967295. A value such as "-1" throws and is
                            // kept as the extra property "PolicyLevel".
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner": this.policyOwner = r.Value;
                        break;
                        // The value is parsed with no range check. For example, "7" is stored even
                        // though RetriesMeta records 0-5, while "-1" throws and becomes the extra
                        // property "Retries".
                        case "retries": this.retries = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "rn": this.rn = r.Value;
                        break;
                        case "sacl": this.sacl = r.Value;
                        break;
                        case "status": this.status = r.Value;
                        break;
                        // The value is parsed with no range check, so "0" or "90" is stored even
                        // though TimeoutMeta records 1-60.
                        case "timeout": this.timeout = XmlConvert.ToUInt32(r.Value);
                        break;
                        default: 
                            // An attribute this class does not know is kept by name, with its
                            // first letter raised; for example, "fooBar" is stored as "FooBar".
                            // WriteXml lowers the letter again, so the attribute goes back out
                            // under its original name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This is reached when one of the numeric conversions above throws. The
                    // unparsed text is then kept under its raised-first-letter name, the same way
                    // as an unknown attribute. The typed field keeps the value it held before,
                    // which is zero on a fresh instance.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag to consume, so loading stops
            // after its attributes.
            if (empty) {
                return;
            }

            // This reads the content up to this element's end tag. Each child has to consume its
            // own subtree, including its own end tag, inside its LoadFromXml. If a child stopped
            // early, the first end tag seen here would be the child's, and this element would stop
            // loading before its remaining children.
            while (r.Read()) 
            {
                // The first end element met at this level is this element's own closing tag, so
                // the load ends here.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The tag name alone chooses the class to build. The child is added to the list
                // before it loads, so if its load throws, a partly filled child stays in the list.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The reader is handed over while positioned on the child's start tag, and every
                // child is given the same handle as this object.
                child.LoadFromXml(r, handle);
            }
        }

    /// <summary>A method that returns a string which is appended to the base relative name to build the relative name of an instance.</summary>
    /// <returns>String - Returns a unique string containing the \ characters that should be appended to the moConfig to build the naming properties of the MO.</returns>
    public static string MakeRn()
    {
        // This is always "ldap-ext", the same relative name that is given to Meta. Name does not
        // enter it, so every instance gets this same rn.
        string uniqueRn = "ldap-ext";
        return uniqueRn;
    }

    /// <summary>Constructor of the AaaLdapEp class that initializes the properties of the class.<para>AaaLdapEp class - ManagedObject conains endpoint specific methods to create a local endpoint and removes external endpoints (LDAP, TACACS or RADIUS). The following is 
    /// an example to create an LDAP endpoint by sending the new mutable MO request and instantiating the necessary properties. Import New Namespace to get the root MO “LsServer” 
    /// class. We need to create an LsServer class instance. Next do we create the “New Namespace” class instance from which do we call 
    /// the new child service profile. Brief on Summary of the API.
    /// </para> Class Details: “Class ID” is the ManagedObject (MO) name in the system. In this case “LsServer” is the ManagedObject which 
    /// defines the service profile instance within the system. “SACL” stands for System Access Control List. This class denotes which 
    /// user roles can access and modify this particular instance.        
    /// <para> Managed Object Property Details:
    ///
    /// The following properties elaborate the details about any managed object which include the function of the property and its 
    /// syntax. For example- 
    ///
    /// “status” is a mutable property that describes when a managed object is created, modified, deleted or removed. “status” uses 
    /// “readVal” from “mit.config.ConfigStatus” . syntax property defines the valid values that are accepted into the “status” property.
    ///      </para>
    /// </summary>
    public AaaLdapEp()
    {
    }

    static AaaLdapEp()
    {
        // Every property meta has to be created before Meta below, which takes them in an array.
        // If one were moved after Meta, the array would receive a null in its place.
        AttributeMeta = new UcsPropertyMeta("Attribute", "attribute", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x3f, null, new string[] {  }, new string[] { @"0-4294967295" });
        BasednMeta = new UcsPropertyMeta("Basedn", "basedn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { @"0-4294967295" });
        // Descr is limited to 256 characters from the listed set. For example, "Primary LDAP (site
        // 2)" matches, while a text containing a quote, an apostrophe or "=" does not. The pattern
        // is only recorded here; the Descr setter does not check it.
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { @"0-4294967295" });
        // REGEX VALIDATION OF THE PROPERTY - [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256} 
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[] {  }, new string[] { @"0-4294967295" });
        FilterMeta = new UcsPropertyMeta("Filter", "filter", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x7f, null, new string[] {  }, new string[] { @"0-4294967295" });
        // Name is limited to 16 letters, digits, "-", ".", ":" or "_". For example, "ldap-01.corp"
        // matches, while "ldap server" (because of the space) and any 17-character name do not.
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295" });
        // REGEX VALIDATION OF THE PROPERTY - [\-\.:_a-zA-Z0-9]{0,16} 
        PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        // The allowed values listed here are the same three strings as the POLICY_OWNER_
        // constants, so the two have to be changed together.
        PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
        RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"0-5" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[] {  }, new string[] { @"0-4294967295" });
        // This allows up to five of none, del, mod, addchild and cascade, separated by commas, for
        // example "del,mod,addchild". The empty string also matches.
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        // This allows up to four of removed, created, modified and deleted, separated by commas,
        // for example "created,modified".
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        // REGEX VALIDATION OF THE PROPERTY - ((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1} 
        TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"1-60" });

        // The rn "ldap-ext" and the XML name "aaaLdapEp" given here have to stay equal to MakeRn
        // and to the tag used by WriteXml. The privilege list here is repeated in AccessPrivilege
        // below, so the two lists have to be changed together.
        Meta = new UcsMoMeta("AaaLdapEp", "aaaLdapEp", "ldap-ext", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "AaaEpFsm", "AaaEpFsmTask", "AaaLdapEpFsm", "AaaLdapGroup", "AaaLdapGroupRule", "AaaLdapProvider", "AaaProviderGroup", "EventInst", "FaultInst" }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { AttributeMeta, BasednMeta, DescrMeta, DnMeta, FilterMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RetriesMeta, RnMeta, SaclMeta, StatusMeta, TimeoutMeta });
        // This holds the same two names, "aaa" and "admin", that are passed to Meta above.
        AccessPrivilege = new string[] { "aaa" , "admin" };
    }

    }

}

#pragma warning restore 1591
