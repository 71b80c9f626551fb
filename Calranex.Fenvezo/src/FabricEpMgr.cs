namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    /// <summary>
    /// Class FabricEpMgr provides definitions to control the properties related to kind of manageability.
    /// <para> Class Name       : FabricEpMgr.</para> 
    /// <para> Class Description: EP Manager Instance.</para>
    /// </summary>    
    public class FabricEpMgr : FenvezoManagedObject {
        
        /// <summary>
        /// Constant FabricEpMgr.CONF_MODE_APPLY_PHYS_TRANS for Apply Phys Trans.
        /// </summary>
        public const string CONF_MODE_APPLY_PHYS_TRANS = "apply-phys-trans";
        
        /// <summary>
        /// Constant FabricEpMgr.CONF_MODE_CONF_SWITCH for Conf Switch.
        /// </summary>
        public const string CONF_MODE_CONF_SWITCH = "conf-switch";
        
        /// <summary>
        /// Constant FabricEpMgr.CONF_MODE_LOGICAL_CONFIG_INVALID for Logical Config Invalid.
        /// </summary>
        public const string CONF_MODE_LOGICAL_CONFIG_INVALID = "logical-config-invalid";
        
        /// <summary>
        /// Constant FabricEpMgr.CONF_MODE_NONE for None.
        /// </summary>
        public const string CONF_MODE_NONE = "none";
        
        /// <summary>
        /// Constant FabricEpMgr.CONF_MODE_VALIDATING_CONF for Validating Conf.
        /// </summary>
        public const string CONF_MODE_VALIDATING_CONF = "validating-conf";
        
        /// <summary>
        /// Constant FabricEpMgr.CONF_STATE_LOGICAL_CONFIG_INVALID for Logical Config Invalid.
        /// </summary>
        public const string CONF_STATE_LOGICAL_CONFIG_INVALID = "logical-config-invalid";
        
        /// <summary>
        /// Constant FabricEpMgr.CONF_STATE_OK for Ok.
        /// </summary>
        public const string CONF_STATE_OK = "ok";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_CONFIGURE_APPLY_CONFIG for Configure Apply Config.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_APPLY_CONFIG = "ConfigureApplyConfig";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_CONFIGURE_APPLY_PHYSICAL for Configure Apply Physical.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_APPLY_PHYSICAL = "ConfigureApplyPhysical";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_CONFIGURE_BEGIN for Configure Begin.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_BEGIN = "ConfigureBegin";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_CONFIGURE_FAIL for Configure Fail.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_FAIL = "ConfigureFail";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_CONFIGURE_SUCCESS for Configure Success.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_SUCCESS = "ConfigureSuccess";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_CONFIGURE_VALIDATE_CONFIGURATION for Configure Validate Configuration.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_VALIDATE_CONFIGURATION = "ConfigureValidateConfiguration";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_CONFIGURE_WAIT_ON_PHYS for Configure Wait On Phys.
        /// </summary>
        public const string FSM_PREV_CONFIGURE_WAIT_ON_PHYS = "ConfigureWaitOnPhys";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_PREV_NOP for Nop.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY for 2fa Auth Retry.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED for Activate Failed.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS for Activate In Progress.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY for Activate Retry.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS for Bios Tokens Old Bios.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA for Bios Tokens Old Garvilia.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND for Bios Network Boot Order Not Found.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE for Boardctrlupdate Ignore.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED for Diag Cancelled.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED for Diag Fsm Restarted.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED for Diag Test Failed.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE for Dnld Authentication Failure.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH for Dnld Hostkey Mismatch.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE for Dnld Invalid Image.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE for Dnld No File.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE for Dnld No Space.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED for Dnld Usb Unmounted.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR for Dns Delete Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR for Dns Get Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR for Dns Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS for Diagnostics In Progress.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS for Diagnostics Memtest In Progress.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS for Diagnostics Network In Progress.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT for Filter Illegal Format.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE for Fsm No Such State.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH for Host Fru Identity Mismatch.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR for Http Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR for Https Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS for Ibmc Analyze Results.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR for Ibmc Connect Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR for Ibmc Connector Info Retrieval Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR for Ibmc Fru Retrieval Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG for Ibmc Invalid End Point Config.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY for Ibmc Results Not Ready.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR for Max Subscriptions Allowed Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED for Mo Config Child Object Cant Be Configured.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS for Mo Meta No Such Object Class.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY for Mo Property No Such Property.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE for Mo Property Value Out Of Range.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED for Mo Access Denied.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION for Mo Deletion Rule Violation.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT for Mo Duplicate Object.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT for Mo Illegal Containment.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION for Mo Illegal Creation.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE for Mo Illegal Iterator State.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION for Mo Illegal Object Lifecycle Transition.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION for Mo Naming Rule Violation.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND for Mo Object Not Found.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION for Mo Resource Allocation.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR for Ntp Delete Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR for Ntp Get Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR for Ntp Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED for Power Cap Unsupported.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS for Power Profile In Progress.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT for Server Mis Connect.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG for Switch Invalid If Config.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED for Token Request Denied.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS for Unable To Fetch Bios Settings.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED for Update Failed.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS for Update In Progress.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY for Update Retry.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR for Aaa Config Modify Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR for Acct Realm Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET for Admin Passwd Set.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE for Auth Issue.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR for Auth Realm Get Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR for Auth Realm Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION for Authentication.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED for Authorization Required.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED for Cli Session Limit Reached.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING for Create Keyring.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE for Create Locale.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE for Create Role.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP for Create Tp.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER for Create User.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE for Delete Locale.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE for Delete Role.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION for Delete Session.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER for Delete User.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL for Downgrade Fail.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS for Efi Diagnostics  In Progress.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN for Enable Mgmt Conn.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR for Ep Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS for Get Max Http User Sessions.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING for Http Initializing.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED for Insufficiently Equipped.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR for Internal Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR for Ldap Delete Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR for Ldap Get Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR for Ldap Group Modify Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR for Ldap Group Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR for Ldap Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR for Locale Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED for Max Userid Sessions Reached.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD for Missing Method.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE for Modify Locale.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE for Modify Role.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER for Modify User.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE for Modify User Locale.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE for Modify User Role.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR for Provider Group Modify Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR for Provider Group Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR for Radius Get Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR for Radius Global Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR for Radius Group Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR for Radius Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT for Request Timeout.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER for Reset Adapter.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR for Role Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE for Secondary Node.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY for Service Not Ready.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL for Session Cache Full.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND for Session Not Found.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH for Set Min Passphrase Length.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK for Set Network.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK for Set Password Strength Check.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL for Set Port Channel.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG for Store Pre Login Banner Msg.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR for Tacacs Enable Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR for Tacacs Global Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR for Tacacs Group Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR for Tacacs Plus Get Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR for Tacacs Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 for Test Error 1.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 for Test Error 2.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR for Timezone Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED for User Account Expired.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR for User Set Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR for Xml Parse Error.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_RMT_INV_ERR_CODE_NONE for None.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STAMP_NEVER for Never.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_CONFIGURE_APPLY_CONFIG for Configure Apply Config.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_APPLY_CONFIG = "ConfigureApplyConfig";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_CONFIGURE_APPLY_PHYSICAL for Configure Apply Physical.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_APPLY_PHYSICAL = "ConfigureApplyPhysical";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_CONFIGURE_BEGIN for Configure Begin.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_BEGIN = "ConfigureBegin";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_CONFIGURE_FAIL for Configure Fail.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_FAIL = "ConfigureFail";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_CONFIGURE_SUCCESS for Configure Success.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_SUCCESS = "ConfigureSuccess";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_CONFIGURE_VALIDATE_CONFIGURATION for Configure Validate Configuration.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_VALIDATE_CONFIGURATION = "ConfigureValidateConfiguration";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_CONFIGURE_WAIT_ON_PHYS for Configure Wait On Phys.
        /// </summary>
        public const string FSM_STATUS_CONFIGURE_WAIT_ON_PHYS = "ConfigureWaitOnPhys";
        
        /// <summary>
        /// Constant FabricEpMgr.FSM_STATUS_NOP for Nop.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";
        
        /// <summary>
        /// Constant FabricEpMgr.ID_A for A.
        /// </summary>
        public const string ID_A = "A";
        
        /// <summary>
        /// Constant FabricEpMgr.ID_B for B.
        /// </summary>
        public const string ID_B = "B";
        
        /// <summary>
        /// Constant FabricEpMgr.ID_NONE for NONE.
        /// </summary>
        public const string ID_NONE = "NONE";
        
        /// <summary>
        /// These are dirty-mask bits, one per field that WriteXml can send under the Dirty option.
        /// Bits 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra properties are tested as literals in
        /// WriteXml. This bit, 16, is childAction and 32 is id. FLD_MASK0 is their union:
        /// 1+2+4+8+16+32 = 63.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        
        private const uint FLD_MASK0_ID = 32U;
        
        /// <summary>
        /// This must remain the OR of every bit WriteXml tests. A new writable field needs its own
        /// bit, and that bit must be added here, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 63U;
        
        /// <summary>
        /// MO property "confMode" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ConfModeMeta;
        
        /// <summary>
        /// MO property "confQual" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ConfQualMeta;
        
        /// <summary>
        /// MO property "confState" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ConfStateMeta;
        
        /// <summary>
        /// MO property "dn" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// MO property "id" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta;
        
        /// <summary>
        /// MO property "rn" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// MO property "sacl" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        
        /// <summary>
        /// MO property "status" Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// MO Meta information.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        private string childAction;
        
        private string confMode;
        
        private string confQual;
        
        private string confState;
        
        private ulong fltAggr;
        
        private string fsmDescr;
        
        private string fsmFlags;
        
        private string fsmPrev;
        
        private byte fsmProgr;
        
        private string fsmRmtInvErrCode;
        
        private string fsmRmtInvErrDescr;
        
        private string fsmRmtInvRslt;
        
        private string fsmStageDescr;
        
        private string fsmStamp;
        
        private string fsmStatus;
        
        private byte fsmTry;
        
        private string id;
        
        private string sacl;
        
        /// <summary>
        /// Privileges required to access this MO.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// This property is used to explicitly access the Calranex.Ucs.Core.FenvezoManagedObject.dirtyMask
        /// for EP Manager Instance.
        /// </summary>
        public override void MarkDirty() {
            // Setting all six bits makes a Dirty write emit childAction, dn, id, rn, status and
            // the extra properties. Read-only attributes still go out only under the All option,
            // so they are not sent even after this.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Property ChildAction.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Write / Change.</para>
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // The bit is set on every assignment, even when the value is unchanged or null. A
                // Dirty write then sends the attribute.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Property ConfMode.
        /// <para> Description : Configuration mode. </para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        public string ConfMode {
            get {
                // Only LoadFromXml assigns confMode; on a new object it stays null.
                return this.confMode;
            }
        }
        
        /// <summary>
        /// Property ConfQual.
        /// <para> Description : Qualifier from last configuration. </para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        public string ConfQual {
            get {
                return this.confQual;
            }
        }
        
        /// <summary>
        /// Property ConfState.
        /// <para> Description : Configuration state of fabric.  This indicates whether the connectivity and other configuration settings are consistent across and within a fabric interconnect, so that a unified fabric is obtained. </para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        public string ConfState {
            get {
                return this.confState;
            }
        }
        
        /// <summary>
        /// Property FltAggr.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : ulong.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal ulong FltAggr {
            get {
                // Only LoadFromXml assigns fltAggr; it stays 0 until a valid value is read.
                return this.fltAggr;
            }
        }
        
        /// <summary>
        /// Property FsmDescr.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmDescr {
            get {
                return this.fsmDescr;
            }
        }
        
        /// <summary>
        /// Property FsmFlags.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmFlags {
            get {
                return this.fsmFlags;
            }
        }
        
        /// <summary>
        /// Property FsmPrev.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmPrev {
            get {
                return this.fsmPrev;
            }
        }
        
        /// <summary>
        /// Property FsmProgr.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : byte.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal byte FsmProgr {
            get {
                // This stays 0 until LoadFromXml reads a value in the range 0-255.
                return this.fsmProgr;
            }
        }
        
        /// <summary>
        /// Property FsmRmtInvErrCode.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCode;
            }
        }
        
        /// <summary>
        /// Property FsmRmtInvErrDescr.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescr;
            }
        }
        
        /// <summary>
        /// Property FsmRmtInvRslt.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmRmtInvRslt {
            get {
                return this.fsmRmtInvRslt;
            }
        }
        
        /// <summary>
        /// Property FsmStageDescr.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmStageDescr {
            get {
                return this.fsmStageDescr;
            }
        }
        
        /// <summary>
        /// Property FsmStamp.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmStamp {
            get {
                return this.fsmStamp;
            }
        }
        
        /// <summary>
        /// Property FsmStatus.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }
        
        /// <summary>
        /// Property FsmTry.
        /// <para> Description : For internal use only.</para>
        /// <para> Datatype    : byte.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        protected internal byte FsmTry {
            get {
                return this.fsmTry;
            }
        }
        
        /// <summary>
        /// Property Id.
        /// <para> Description : Name of the service provider </para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read / Write / Create.</para>
        /// </summary>
        public string Id {
            get {
                return this.id;
            }
            set {
                // As with childAction, every assignment marks id dirty. Under Dirty, id is written
                // only after it has been set or MarkDirty has run.
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        
        /// <summary>
        /// Property Sacl.
        /// <para> Description : Security attributes mask. </para>
        /// <para> Datatype    : string.</para>
        /// <para> Access Mode : Read Only.</para>
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Method to add child managed objects.
        /// </summary>
        /// <param name="mo"> ManagedObject to be added as child.</param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // The explicit cast throws InvalidCastException for any ManagedObject that is not a
            // UcsBase, and in that case nothing is added.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        
        /// <summary>
        /// Method to write all the MO properties as an XML attribute.
        /// </summary>
        /// <param name="w"> XmlWriter to which create XML element.</param>
        /// <param name="option"> Write XML option specifies namely exclusive, dirty and none.</param> 
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            // The element name "fabricEpMgr" matches the RN prefix given to Meta in the static
            // constructor.
            this.WriteXml(w, "fabricEpMgr", option);
        }
        
        /// <summary>
        /// Method to write all the MO properties as an XML attribute.
        /// </summary>
        /// <param name="w"> XmlWriter to which create XML element.</param>
        /// <param name="localName"> Xml Tag name.</param>
        /// <param name="option"> Write XML option specifies namely exclusive, dirty and none.</param> 
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            // Under Dirty, when IsDirty() reports false, nothing is written at all: no start tag,
            // no end tag and no children. The parent's output simply has no element for this
            // object.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty)) {
                if ((this.IsDirty() == false)) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Writable attributes are written under every option except Dirty. Under Dirty, each
            // is written only when its own mask bit is set.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Read-only attributes are written only under All. Every other option, including
            // Dirty, omits them, so they are never sent back as changes.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("confMode", this.confMode);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("confQual", this.confQual);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("confState", this.confState);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x00000001) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // XmlConvert formats numbers without culture, so the text always matches what
                // XmlConvert.ToUInt64 parses back in LoadFromXml.
                w.WriteAttributeString("fltAggr", System.Xml.XmlConvert.ToString(this.fltAggr));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmDescr", this.fsmDescr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmFlags", this.fsmFlags);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmPrev", this.fsmPrev);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmProgr", System.Xml.XmlConvert.ToString(this.fsmProgr));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmRmtInvRslt", this.fsmRmtInvRslt);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStamp", this.fsmStamp);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmTry", System.Xml.XmlConvert.ToString(this.fsmTry));
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))) {
                w.WriteAttributeString("id", this.id);
            }
            // 0x00000002 is the rn bit. Within this class, as with dn, only MarkDirty sets it.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x00000002) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            // 0x00000004 is the status bit. Within this class only MarkDirty sets it.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x00000004) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x00000008) != 0))) {
                // This writes back the attributes that LoadFromXml could not map or convert. Every
                // key gets its first letter lowered to form the attribute name. Under Dirty these
                // go out only when bit 0x8 is set, and in this class only MarkDirty sets that bit.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children must be written before WriteEndElement so that they nest inside this
            // element. The same option is passed down, so under Dirty only dirty children appear.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Method to collect the Element information from the response xml element.
        /// </summary>
        /// <param name="r"> XmlReader Stream from which XML Parsing happens.</param>
        /// <param name="handle"> BaseHandle object used to interact with FENVEZO server </param>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = default(Calranex.Ucs.Core.BaseHandle)) {
            // IsEmptyElement has to be read here, while the reader is still on the element itself.
            // Once MoveToNextAttribute has moved it onto an attribute, IsEmptyElement reports
            // false, and a self-closing element would then be mistaken for one with content.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute is read and is passed unchanged to every
            // child below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // A value that fails conversion does not abort the load. For example,
                // fsmProgr="300" is outside the byte range 0-255, so ToByte throws and the catch
                // below keeps the raw text instead.
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value.ToString();
                        break;
                    case "confMode":
                        this.confMode = r.Value.ToString();
                        break;
                    case "confQual":
                        this.confQual = r.Value.ToString();
                        break;
                    case "confState":
                        this.confState = r.Value.ToString();
                        break;
                    case "dn":
                        this.dn = r.Value.ToString();
                        break;
                    case "fltAggr":
                        // ToUInt64 throws on a negative, non-numeric or over-range value. The
                        // catch then keeps the raw text in the extra-property table and leaves
                        // fltAggr unchanged.
                        this.fltAggr = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "fsmDescr":
                        this.fsmDescr = r.Value.ToString();
                        break;
                    case "fsmFlags":
                        this.fsmFlags = r.Value.ToString();
                        break;
                    case "fsmPrev":
                        this.fsmPrev = r.Value.ToString();
                        break;
                    case "fsmProgr":
                        // A byte holds only 0-255. Any other value throws, and the catch stores it
                        // as an extra property.
                        this.fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "fsmRmtInvErrCode":
                        this.fsmRmtInvErrCode = r.Value.ToString();
                        break;
                    case "fsmRmtInvErrDescr":
                        this.fsmRmtInvErrDescr = r.Value.ToString();
                        break;
                    case "fsmRmtInvRslt":
                        this.fsmRmtInvRslt = r.Value.ToString();
                        break;
                    case "fsmStageDescr":
                        this.fsmStageDescr = r.Value.ToString();
                        break;
                    case "fsmStamp":
                        this.fsmStamp = r.Value.ToString();
                        break;
                    case "fsmStatus":
                        this.fsmStatus = r.Value.ToString();
                        break;
                    case "fsmTry":
                        // Same range rule as fsmProgr: values outside 0-255 end up as extra
                        // properties, and fsmTry keeps its previous value.
                        this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    case "id":
                        this.id = r.Value.ToString();
                        break;
                    case "rn":
                        this.rn = r.Value.ToString();
                        break;
                    case "sacl":
                        this.sacl = r.Value.ToString();
                        break;
                    case "status":
                        this.status = r.Value.ToString();
                        break;
                    default:
                        // Attributes this class does not model are kept rather than dropped, keyed
                        // with the first letter raised. WriteXml lowers it again, so "newAttr" is
                        // stored as "NewAttr" and written back as "newAttr".
                        this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception) {
                    // The typed field keeps whatever value it held before, which is 0 or null on a
                    // fresh object. The raw text is stored under the name with its first letter
                    // raised, e.g. "FsmProgr" -> "300".
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag. Reading on would consume the
            // parent's following nodes as if they were children.
            if (empty) {
                return;
            }
            // Read from the last attribute moves into this element's content. Text, whitespace and
            // comment nodes are skipped. The loop relies on each child's LoadFromXml consuming its
            // own subtree up to its own end tag, as this method does. Otherwise a child's end tag
            // would end this loop early and its later siblings would be lost.
            while (r.Read()) {
                // Because every child has consumed its own end tag, the first EndElement seen at
                // this level is this element's. Returning here leaves the reader on that end tag.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    Calranex.Ucs.Core.UcsBase t = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so the order of children always follows
                    // document order, even if the child's own load throws partway through.
                    child.Add(t);
                    t.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Method to build the class specific Relative Name.
        /// </summary>
        /// <param name="id"> Name of the service provider. </param>
        /// <returns>A string containing the Method MakeRn generated from class specific properties with appropriate formatting.</returns>
        public static string MakeRn(string id) {
            // The relative name is the id alone, with no prefix. For example, MakeRn("A") returns
            // "A". string.Format turns a null id into "".
            return string.Format("{0}", id);
        }
        
        /// <summary>
        /// The static constructor runs once, before the first use of the type. All the static meta
        /// fields and AccessPrivilege are assigned only here.
        /// </summary>
        static FabricEpMgr() {
            string propNameAddConfMode = "ConfMode";
            string propNameAndconfMode = "confMode";
            System.Type propTypeApiconfMode = typeof(string);
            Calranex.Ucs.Core.UcsVersion propVerAddconfMode = _VersionMeta.Version201m;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccessconfMode = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> propStartPosconfMode;
            propStartPosconfMode = default(System.Nullable<uint>);
            System.Nullable<uint> propEndPosconfMode;
            propEndPosconfMode = default(System.Nullable<uint>);
            // This list must name every CONF_MODE_ constant. A new constant that is left out is
            // missing from ConfModeMeta.
            string[] propEnumconfMode = new string[] {
                    CONF_MODE_APPLY_PHYS_TRANS, 
                    CONF_MODE_CONF_SWITCH, 
                    CONF_MODE_LOGICAL_CONFIG_INVALID, 
                    CONF_MODE_NONE, 
                    CONF_MODE_VALIDATING_CONF
            };
            // The constraint argument is null because the value set is given by the enum list. The
            // trailing "0-4294967295" range is passed the same way for every property in this
            // class.
            ConfModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddConfMode, propNameAndconfMode, propTypeApiconfMode, propVerAddconfMode, propAccessconfMode, propStartPosconfMode, propEndPosconfMode, null, propEnumconfMode, new string[] {
                            "0-4294967295"});
            string propNameAddConfQual = "ConfQual";
            string propNameAndconfQual = "confQual";
            System.Type propTypeApiconfQual = typeof(string);
            Calranex.Ucs.Core.UcsVersion propVerAddconfQual = _VersionMeta.Version201m;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccessconfQual = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly;
            // Unlike the enum-typed properties, confQual carries fixed bounds, 0 and 510, and an
            // empty enum list.
            uint propStartPosconfQual = 0;
            uint propEndPosconfQual = 510;
            string[] propEnumconfQual = new string[] {
                    };
            ConfQualMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddConfQual, propNameAndconfQual, propTypeApiconfQual, propVerAddconfQual, propAccessconfQual, propStartPosconfQual, propEndPosconfQual, null, propEnumconfQual, new string[] {
                            "0-4294967295"});
            string propNameAddConfState = "ConfState";
            string propNameAndconfState = "confState";
            System.Type propTypeApiconfState = typeof(string);
            Calranex.Ucs.Core.UcsVersion propVerAddconfState = _VersionMeta.Version201m;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccessconfState = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> propStartPosconfState;
            propStartPosconfState = default(System.Nullable<uint>);
            System.Nullable<uint> propEndPosconfState;
            propEndPosconfState = default(System.Nullable<uint>);
            // This list must name every CONF_STATE_ constant. A new constant that is left out is
            // missing from ConfStateMeta.
            string[] propEnumconfState = new string[] {
                    CONF_STATE_LOGICAL_CONFIG_INVALID, 
                    CONF_STATE_OK
            };
            ConfStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddConfState, propNameAndconfState, propTypeApiconfState, propVerAddconfState, propAccessconfState, propStartPosconfState, propEndPosconfState, null, propEnumconfState, new string[] {
                            "0-4294967295"});
            string propNameAddDn = "Dn";
            string propNameAnddn = "dn";
            System.Type propTypeApidn = typeof(string);
            Calranex.Ucs.Core.UcsVersion propVerAdddn = _VersionMeta.Version201m;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccessdn = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly;
            uint propStartPosdn;
            propStartPosdn = 0;
            uint propEndPosdn;
            // dn and rn share the bounds 0-256.
            propEndPosdn = 256;
            string[] propEnumdn = new string[] {
                    };
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddDn, propNameAnddn, propTypeApidn, propVerAdddn, propAccessdn, propStartPosdn, propEndPosdn, null, propEnumdn, new string[] {
                            "0-4294967295"});
            string propNameAddId = "Id";
            string propNameAndid = "id";
            System.Type propTypeApiid = typeof(string);
            Calranex.Ucs.Core.UcsVersion propVerAddid = _VersionMeta.Version201m;
            // id is the only property registered as ReadWrite. It matches the only public setter
            // in the class.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccessid = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> propStartPosid;
            propStartPosid = default(System.Nullable<uint>);
            System.Nullable<uint> propEndPosid;
            propEndPosid = default(System.Nullable<uint>);
            // This list must name every ID_ constant. Note that "NONE" is upper case, unlike
            // CONF_MODE_NONE's "none".
            string[] propEnumid = new string[] {
                    ID_A, 
                    ID_B, 
                    ID_NONE
            };
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddId, propNameAndid, propTypeApiid, propVerAddid, propAccessid, propStartPosid, propEndPosid, null, propEnumid, new string[] {
                            "0-4294967295"});
            string propNameAddRn = "Rn";
            string propNameAndrn = "rn";
            System.Type propTypeApirn = typeof(string);
            Calranex.Ucs.Core.UcsVersion propVerAddrn = _VersionMeta.Version201m;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccessrn = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly;
            uint propStartPosrn;
            propStartPosrn = 0;
            uint propEndPosrn;
            propEndPosrn = 256;
            string[] propEnumrn = new string[] {
                    };
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddRn, propNameAndrn, propTypeApirn, propVerAddrn, propAccessrn, propStartPosrn, propEndPosrn, null, propEnumrn, new string[] {
                            "0-4294967295"});
            string propNameAddSacl = "Sacl";
            string propNameAndsacl = "sacl";
            System.Type propTypeApisacl = typeof(string);
            // sacl is the only property tagged Version302a; every other property here uses
            // Version201m.
            Calranex.Ucs.Core.UcsVersion propVerAddsacl = _VersionMeta.Version302a;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccesssacl = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly;
            System.Nullable<uint> propStartPossacl;
            propStartPossacl = default(System.Nullable<uint>);
            System.Nullable<uint> propEndPossacl;
            propEndPossacl = default(System.Nullable<uint>);
            // The pattern allows up to five comma-separated entries from none, del, mod, addchild
            // and cascade. For example, "del,mod,cascade" fits it.
            string propConstraintsacl = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            string[] propEnumsacl = new string[] {
                    };
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddSacl, propNameAndsacl, propTypeApisacl, propVerAddsacl, propAccesssacl, propStartPossacl, propEndPossacl, propConstraintsacl, propEnumsacl, new string[] {
                            "0-4294967295"});
            string propNameAddStatus = "Status";
            string propNameAndstatus = "status";
            System.Type propTypeApistatus = typeof(string);
            Calranex.Ucs.Core.UcsVersion propVerAddstatus = _VersionMeta.Version201m;
            // status is registered as a Modifier, not as ReadOnly or ReadWrite.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType propAccessstatus = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Modifier;
            System.Nullable<uint> propStartPosstatus;
            propStartPosstatus = default(System.Nullable<uint>);
            System.Nullable<uint> propEndPosstatus;
            propEndPosstatus = default(System.Nullable<uint>);
            // The pattern allows up to four comma-separated entries from removed, created,
            // modified and deleted. For example, "created,modified" fits it.
            string propConstraintsstatus = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            string[] propEnumstatus = new string[] {
                    };
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propNameAddStatus, propNameAndstatus, propTypeApistatus, propVerAddstatus, propAccessstatus, propStartPosstatus, propEndPosstatus, propConstraintsstatus, propEnumstatus, new string[] {
                            "0-4294967295"});
            string strClassNameAndMeta = "FabricEpMgr";
            string strRnPrefixAndMeta = "fabricEpMgr";
            // The label "[Id]" names the Id property.
            string strLabelAndMeta = "[Id]";
            Calranex.Ucs.Core.UcsVersion strVersionAndMeta = _VersionMeta.Version201m;
            Calranex.Ucs.Core.UcsMoMeta.AccessType accessPrivilegeAndMeta = Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite;
            // These are the class names listed as allowed children.
            string[] children = new string[] {
                    "EventInst", 
                    "FabricEpMgrFsm", 
                    "FabricEpMgrFsmTask", 
                    "FaultInst"
            };
            string[] privileges = new string[] {
                    "admin"
            };
            // Only these eight properties get property meta. childAction, fltAggr and the fsm
            // properties have none.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(strClassNameAndMeta, strRnPrefixAndMeta, strLabelAndMeta, strVersionAndMeta, accessPrivilegeAndMeta, children, privileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                            ConfModeMeta, 
                            ConfQualMeta, 
                            ConfStateMeta, 
                            DnMeta, 
                            IdMeta, 
                            RnMeta, 
                            SaclMeta, 
                            StatusMeta});
            // This array is separate from the privileges array passed to Meta, although both hold
            // only "admin". A change to one is not reflected in the other.
            AccessPrivilege = new string[] {
                    "admin"};
        }
    }
}
