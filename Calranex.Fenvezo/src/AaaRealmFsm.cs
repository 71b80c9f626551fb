namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class is the generated version of the AaaRealmFsm class
    /// </summary>

    public class AaaRealmFsm : FenvezoManagedObject
    {
        /// <summary>
        /// <p>
        /// This property contains the estimated time in UTC-0, to complete the operation
        /// that is described in the CurrentFsm property.
        /// </summary>
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "nop"
        /// <p> This property has no effect, and the FSM fails with an error.
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "updateRealm"
        /// <p> This state updates the authentication realms.
        /// </summary>
        public const string CURRENT_FSM_UPDATE_REALM = "updateRealm";

        /// <summary>
        /// <p>
        /// FSM status: fail
        /// <p> The operation is unable to make forward progress, even with retries by system task 
        /// manager, to automatically recover from errors, and user intervention is required to recover and continue.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        /// <summary>
        /// <p>
        /// FSM status: inProgress
        /// <p> The operation is automatically retried by system task manager to recover from failures.
        /// </summary>
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        /// <summary>
        /// <p>
        /// FSM status: nop
        /// <p> There is currently no FSM instance running for the affected Managed Object, 
        /// hence none of the FSM Stages have any status to report.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// <p>
        /// FSM status: pending
        /// <p> The operation is waiting for some internal event to occur before it can run to completion, 
        /// and system task manager has not scheduled it to run. Example of such an event might
        /// be the completion of a supporting FSM, or an event that is triggered by some other
        /// system component.
        /// </summary>
        public const string FSM_STATUS_PENDING = "pending";

        /// <summary>
        /// <p>
        /// FSM status: skip
        /// <p> An error was encountered during the operation, but system task manager has been
        /// configured to ignore these errors and skip some steps, so system task manager skipped one
        /// or more steps of the operation
        /// </summary>
        public const string FSM_STATUS_SKIP = "skip";

        /// <summary>
        /// <p>
        /// FSM status: success
        /// <p> The operation completed successfully.
        /// </summary>
        public const string FSM_STATUS_SUCCESS = "success";

        /// <summary>
        /// <p>
        /// FSM status: throttled
        /// <p> An unexpected error that was thrown during the operation caused it to be throttled
        /// by system task manager into waiting for a timeout period, after which system task manager
        /// shall retry the operation automatically. System task manager will not make any progress
        /// and the operation will timeout during the time it is waiting for the next retry. The
        /// timeout period depends on the operation being performed, but if it is an operation that 
        /// is being performed because of a subscription to some event, then the timeout can be quite high, 
        /// preventing forward progress during that period. One recovery from this situation is to go to 
        /// the subscription, modify it to de-subscribe and subscribe to the event again, so the operation
        /// is run anew and with a lower timeout.
        /// </summary>
        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-2fa-auth-retry"
        /// <p> Peer is not ready to process auth request.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ACTIVATE-failed"
        /// <p> Activation of new firmware version failed.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ACTIVATE-in-progress"
        /// <p> Activation is already in progress.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ACTIVATE-retry"
        /// <p> Management controller is rebooting. Activation will start as soon as management
        /// controller finishes reboot.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-BIOS-TOKENS-OLD-BIOS"
        /// <p> This error may occur if tokens could not be retrieved because the system BIOS is
        /// running an old version.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-BIOS-TOKENS-OLD-GARVILIA"
        /// <p> This error may occur if tokens could not be retrieved because the Calranex Integrated
        /// Management Controller (GARVILIA) is running an old version.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-BIOS-network-boot-order-not-found"
        /// <p> This error may occur if the boot-order could not be set to {pxe|iscsi} because the
        /// target network device is not found in the boot list.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-BOARDCTRLUPDATE-ignore"
        /// <p> This error may occur if the Calranex Integrated Management Controller (GARVILIA) was
        /// reset while upgrading the BMC Bootloader and did not come back online.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DIAG-cancelled"
        /// <p> Could not run diagnostics test because it was cancelled.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DIAG-fsm-restarted"
        /// <p> This error may occur if the Calranex Integrated Management Controller (GARVILIA) is restarted
        /// during diagnostics.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DIAG-test-failed"
        /// <p> This error may occur if the diagnostics test fails or does not return a test result.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNLD-authentication-failure"
        /// <p> This error may occur if the download fails because of an authentication failure.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNLD-hostkey-mismatch"
        /// <p> The digital certificate of the remote host is incorrect. 
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNLD-invalid-image"
        /// <p> This error may occur if the image is technically inconsistent or broken.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNLD-no-file"
        /// <p> This error may occur if the download was not able to find the image at the path specified by the user.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNLD-no-space"
        /// <p> This error may occur if the Calranex Integrated Management Controller (GARVILIA) does not
        /// have enough free storage space for the image.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNLD-usb-unmounted"
        /// <p> This error may occur if the image download fails because the USB was unmounted during
        /// the transfer.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNS-delete-error"
        /// <p> Failed to delete DNS configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNS-get-error"
        /// <p> Failed to get DNS configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-DNS-set-error"
        /// <p> Failed to set DNS configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-Diagnostics-in-progress"
        /// <p> Could not run diagnostics test because it is running for another diagnostic interface.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-Diagnostics-memtest-in-progress"
        /// <p> Could not run diagnostics test because memTest is running.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-Diagnostics-network-in-progress"
        /// <p> Could not run diagnostic tests because a network test is running for a different Ethernet port
        /// (Calranex UCS C-Series Servers only).
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-FILTER-illegal-format"
        /// <p> Filter is not in appropriate format
        /// </summary>
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-FSM-no-such-state"
        /// <p> The state that is being referenced does not exist.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-HOST-fru-identity-mismatch"
        /// <p> This error may occur if a server is moved from one chassis to another. Move the server
        /// back to the original chassis.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-HTTP-set-error"
        /// <p> Failed to set HTTP Configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-HTTPS-set-error"
        /// <p> Failed to set HTTPS configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-IBMC-analyze-results"
        /// <p> Diagnostics encountered an IPMI error while analyzing the test results.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-IBMC-connect-error"
        /// <p> Diagnostics encountered an IPMI connect error.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-IBMC-connector-info-retrieval-error"
        /// <p> Diagnostics encountered an IPMI error when retrieving the front panel connector information.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-IBMC-fru-retrieval-error"
        /// <p> Diagnostics encountered an IPMI FRU error when retrieving the motherboard FRU information.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-IBMC-invalid-end-point-config"
        /// <p> Calranex UCS Manager encountered an invalid service profile configuration during diagnostics.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-IBMC-results-not-ready"
        /// <p> Diagnostics encountered a configuration error.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MAX-subscriptions-allowed-error"
        /// <p> A subscription to an event already exists.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-CONFIG-child-object-cant-be-configured"
        /// <p> Calranex UCS Manager attempted to modify a managed object that cannot be configured
        /// through the CLI or API.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-META-no-such-object-class"
        /// <p> The specified managed object does not exist.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-PROPERTY-no-such-property"
        /// <p> The property that is being referenced does not exist.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-PROPERTY-value-out-of-range"
        /// <p> The value specified is outside the range of values that are allowed for the property
        /// on that managed object.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-access-denied"
        /// <p> The user does not have the required privileges for this operation.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-deletion-rule-violation"
        /// <p> An object with the same properties already exists.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-duplicate-object"
        /// <p> An object with the same properties already exists.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-illegal-containment"
        /// <p> The object that is being referenced cannot contain the type of object being created.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-illegal-creation"
        /// <p> The object being created is not allowed to be created.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-illegal-iterator-state"
        /// <p> An iterator object that is in an illegal state.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-illegal-object-lifecycle-transition"
        /// <p> An object lifecycle transition that is not valid.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-naming-rule-violation"
        /// <p> The object's naming properties must be unique from other objects of the same type.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-object-not-found"
        /// <p> A specified managed object does not exist, or does not exist at the path Calranex UCS Manager
        /// specified for the Monitored Managed Objects.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-MO-resource-allocation"
        /// <p> Not enough resources were available to complete the operation.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-NTP-delete-error"
        /// <p> Failed to delete NTP provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-NTP-get-error"
        /// <p> Failed to get NTP provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-NTP-set-error"
        /// <p> Failed to set NTP provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-POWER-CAP-UNSUPPORTED"
        /// <p> This error may occur if you try to assign a power cap policy to a blade server that
        /// does not support this feature, and may also occur when power management is not yet
        /// complete.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-POWER-PROFILE-IN-PROGRESS"
        /// <p> A power management operation is in progress. Epoxy could not return data at this time.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-SERVER-mis-connect"
        /// <p> This error may occur if the server is set to boot from LAN, but the vNIC does not
        /// have a SAN boot policy
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-SWITCH-invalid-if-config"
        /// <p> Invalid interface configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-TOKEN-request-denied"
        /// <p> Could not fetch the authentication token from Calranex UCS Manager.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS"
        /// <p> Unable to fetch the installed BIOS settings.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-UPDATE-failed"
        /// <p> Update of new firmware version failed.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-UPDATE-in-progress"
        /// <p> Update is already in progress.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-UPDATE-retry"
        /// <p> Management controller is rebooting. Update will start as soon as management
        /// controller finishes reboot.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-aaa-config-modify-error"
        /// <p> AAA system configuration problem
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-acct-realm-set-error"
        /// <p> Failed to set accounting realm
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-admin-passwd-set"
        /// <p> Failed to set administrator password
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-auth-issue"
        /// <p> Authentication problem for resource
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-auth-realm-get-error"
        /// <p> Failed to get authentication realm
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-auth-realm-set-error"
        /// <p> Failed to set authentication realm
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-authentication"
        /// <p> Remote authentication failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-authorization-required"
        /// <p> Used for channels that support an authorization operation
        /// </summary>
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-cli-session-limit-reached"
        /// <p> CLI session limit is reached.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-create-keyring"
        /// <p> Failed to create keyring
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-create-locale"
        /// <p> Failed to create one or more locales
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-create-role"
        /// <p> Failed to create one or more roles
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-create-tp"
        /// <p> Failed to create trust point
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-create-user"
        /// <p> Failed to create one or more users
        /// </summary>
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-delete-locale"
        /// <p> Failed to delete one or more locales
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-delete-role"
        /// <p> Failed to delete one or more roles
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-delete-session"
        /// <p> Failed to delete one or more sessions
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-delete-user"
        /// <p> Failed to delete one or more users
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-downgrade-fail"
        /// <p> Failure - cannot downgrade
        /// </summary>
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-efi-Diagnostics--in-progress"
        /// <p> Could not run diagnostics test because it is running on firmware version 1.2 or later
        /// for the current server (Calranex C-Series servers only).
        /// </summary>
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-enable-mgmt-conn"
        /// <p> IO error occurred accessing system memory
        /// File does not exist
        /// Authentication credentials invalid
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ep-set-error"
        /// <p> List of garvilia endpoints set failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-get-max-http-user-sessions"
        /// <p> Reached max http session count
        /// </summary>
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-http-initializing"
        /// <p> http request arrived before http server completes initialization
        /// </summary>
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-insufficiently-equipped"
        /// <p> Insufficiently equipped to perform configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-internal-error"
        /// <p> Internal Error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ldap-delete-error"
        /// <p> Failed to delete LDAP provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ldap-get-error"
        /// <p> Failed to get LDAP provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ldap-group-modify-error"
        /// <p> LDAP group modification failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ldap-group-set-error"
        /// <p> Failed to set LDAP group configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-ldap-set-error"
        /// <p> Failed to set LDAP configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-locale-set-error"
        /// <p> Failed to set locale definition
        /// </summary>
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-max-userid-sessions-reached"
        /// <p> Max Userid sessions is reached.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-missing-method"
        /// <p> HTTP Request is missing method
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-modify-locale"
        /// <p> Failed to modify one or more locales
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-modify-role"
        /// <p> Failed to modify one or more roles
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-modify-user"
        /// <p> Failed to modify one or more users
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-modify-user-locale"
        /// <p> Failed to modify locales for one or more users
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-modify-user-role"
        /// <p> Failed to modify roles for one or more users
        /// </summary>
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-provider-group-modify-error"
        /// <p> Provider group modification failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-provider-group-set-error"
        /// <p> Failed to set provider group configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-radius-get-error"
        /// <p> Failed to get RADIUS configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-radius-global-set-error"
        /// <p> Failed to set RADIUS configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-radius-group-set-error"
        /// <p> Failed to set RADIUS group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-radius-set-error"
        /// <p> Failed to set RADIUS provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-request-timeout"
        /// <p> Channel response timeout
        /// </summary>
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-reset-adapter"
        /// <p> Failed to reset one or more I/O adapters
        /// </summary>
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-role-set-error"
        /// <p> Failed to set role
        /// Role does not exist
        /// </summary>
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-secondary-node"
        /// <p> Modification of read-only object on secondary node
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-service-not-ready"
        /// <p> Resource not ready
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-session-cache-full"
        /// <p> Session cache is full
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-session-not-found"
        /// <p> Session was not found in session cache
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-set-min-passphrase-length"
        /// <p> Minimum passphrase length set failed
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-set-network"
        /// <p> Failed to set one or more network settings
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-set-password-strength-check"
        /// <p> Password Strength Check set failed.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-set-port-channel"
        /// <p> Port channel is already part of a port profile
        /// </summary>
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-store-pre-login-banner-msg"
        /// <p> Failed to store pre login banner message
        /// </summary>
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-tacacs-enable-error"
        /// <p> Failed to enable TACACS
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-tacacs-global-set-error"
        /// <p> Failed to set TACACS configuration
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-tacacs-group-set-error"
        /// <p> Failed to set TACACS group
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-tacacs-plus-get-error"
        /// <p> Failed to get TACACS+ provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-tacacs-set-error"
        /// <p> Failed to set TACACS+ provider
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-test-error-1"
        /// <p> Test error 1
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-test-error-2"
        /// <p> Test error 2
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-timezone-set-error"
        /// <p> Failed to set management timezone
        /// </summary>
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-user-account-expired"
        /// <p> User account expired
        /// </summary>
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-user-set-error"
        /// <p> Failed to set user
        /// </summary>
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "ERR-xml-parse-error"
        /// <p> XML parse error
        /// </summary>
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";

        /// <summary>
        /// <p>
        /// Constant to show attribute value "none"
        /// <p> No error has occurred as part of the operation, or further information is required
        /// for the error to be described
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// Mask for all the dirty (unset) properties
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Each is assigned once in the static constructor and shared by all instances.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        public static readonly UcsPropertyMeta CurrentFsmMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta InstanceIdMeta;
        public static readonly UcsPropertyMeta ProgressMeta;
        public static readonly UcsPropertyMeta RmtErrCodeMeta;
        public static readonly UcsPropertyMeta RmtErrDescrMeta;
        public static readonly UcsPropertyMeta RmtRsltMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege = 
        {
            "",
        };

        #region Constructor

        /// <summary>
        /// Builds the metadata once per type. Every property meta must be assigned before Meta is
        /// built, because Meta's array reads these static fields and would hold null for any that
        /// were not yet set.
        /// </summary>
        static AaaRealmFsm() 
        {
            // The pattern is a date and a time joined by T, with an optional three-digit fraction
            // after a dot. A matching value is therefore 19 characters long, or 23 with the
            // fraction.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            // The allowed values are the two CURRENT_FSM_ constants above, spelled out again. Keep
            // both in step.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"nop", "updateRealm"}, new string[] {"0-4294967295"});
            // The pattern allows 0 to 256 characters from a fixed set. That set has no quote
            // marks, backslash, angle brackets, equals sign, caret or backtick.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            // Dn, Rn and RmtErrDescr pass two numbers where the other properties pass null: 0 and
            // 256 here and for Rn, 0 and 510 for RmtErrDescr.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // The range 0-4294967295 is exactly the span of uint, the type of instanceId.
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Progress is a byte but is declared with the range 0-100, narrower than the 0-255 a
            // byte can hold.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-100"});
            // The allowed values here and the RMT_ERR_CODE_ constants above are two separate lists
            // of the same strings. Neither is derived from the other, so adding or renaming a code
            // means changing both.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"ERR-2fa-auth-retry", "ERR-ACTIVATE-failed", "ERR-ACTIVATE-in-progress", "ERR-ACTIVATE-retry", "ERR-BIOS-TOKENS-OLD-BIOS", "ERR-BIOS-TOKENS-OLD-GARVILIA", "ERR-BIOS-network-boot-order-not-found", "ERR-BOARDCTRLUPDATE-ignore", "ERR-DIAG-cancelled", "ERR-DIAG-fsm-restarted", "ERR-DIAG-test-failed", "ERR-DNLD-authentication-failure", "ERR-DNLD-hostkey-mismatch", "ERR-DNLD-invalid-image", "ERR-DNLD-no-file", "ERR-DNLD-no-space", "ERR-DNLD-usb-unmounted", "ERR-DNS-delete-error", "ERR-DNS-get-error", "ERR-DNS-set-error", "ERR-Diagnostics-in-progress", "ERR-Diagnostics-memtest-in-progress", "ERR-Diagnostics-network-in-progress", "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HOST-fru-identity-mismatch", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-IBMC-analyze-results", "ERR-IBMC-connect-error", "ERR-IBMC-connector-info-retrieval-error", "ERR-IBMC-fru-retrieval-error", "ERR-IBMC-invalid-end-point-config", "ERR-IBMC-results-not-ready", "ERR-MAX-subscriptions-allowed-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-NTP-delete-error", "ERR-NTP-get-error", "ERR-NTP-set-error", "ERR-POWER-CAP-UNSUPPORTED", "ERR-POWER-PROFILE-IN-PROGRESS", "ERR-SERVER-mis-connect", "ERR-SWITCH-invalid-if-config", "ERR-TOKEN-request-denied", "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", "ERR-UPDATE-failed", "ERR-UPDATE-in-progress", "ERR-UPDATE-retry", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-admin-passwd-set", "ERR-auth-issue", "ERR-auth-realm-get-error", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-cli-session-limit-reached", "ERR-create-keyring", "ERR-create-locale", "ERR-create-role", "ERR-create-tp", "ERR-create-user", "ERR-delete-locale", "ERR-delete-role", "ERR-delete-session", "ERR-delete-user", "ERR-downgrade-fail", "ERR-efi-Diagnostics--in-progress", "ERR-enable-mgmt-conn", "ERR-ep-set-error", "ERR-get-max-http-user-sessions", "ERR-http-initializing", "ERR-insufficiently-equipped", "ERR-internal-error", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-locale-set-error", "ERR-max-userid-sessions-reached", "ERR-missing-method", "ERR-modify-locale", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-locale", "ERR-modify-user-role", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-get-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-reset-adapter", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-session-cache-full", "ERR-session-not-found", "ERR-set-min-passphrase-length", "ERR-set-network", "ERR-set-password-strength-check", "ERR-set-port-channel", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-plus-get-error", "ERR-tacacs-set-error", "ERR-test-error-1", "ERR-test-error-2", "ERR-timezone-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "none"}, new string[] {"0-4294967295"});
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // RmtRslt is a comma-separated list of result flags. It allows up to 32 entries each
            // followed by a comma, then at most one more without a comma, so at most 33 flags.
            // "failure,timeout" matches. "timeout," and the empty string match as well, since both
            // parts of the pattern may occur zero times.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // This uses the same list form as RmtRslt with at most five entries: up to four
            // followed by a comma, then one more. Sacl is the only property tagged Version302a.
            // Every other property here uses Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Status is the only property marked ReadWrite; all the others are Read. Its list form
            // allows at most four entries, three with a trailing comma plus one, as in
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // The XML name "aaaRealmFsm" must match the element name used in WriteXml, and "fsm"
            // matches MakeRn. The property array lists all twelve metas above. A property added to
            // the class but left out of this array has no entry in Meta.
            Meta = new UcsMoMeta("AaaRealmFsm", "aaaRealmFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new[] { "AaaRealmFsmStage" }, new[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta }
            );
        }

        #endregion

        #region Constructor

        public AaaRealmFsm()
        {
        }

        #endregion
        #region Property

        /// <summary>
        /// ChildAction and FsmStatus have no UcsPropertyMeta and are not in Meta's property list,
        /// yet both are read and written as XML attributes. Checks driven by the metadata never see
        /// them.
        /// </summary>
        protected internal  string ChildAction 
        {
            get 
            {
                return childAction;
            } 
        }

        /// <summary>
        /// The public properties have getters only, and their fields are set only in LoadFromXml.
        /// An object built with the constructor reports null for every string and 0 for InstanceId
        /// and Progress until it is loaded. The completion time stays as text; nothing in this
        /// class parses it into a DateTime.
        /// </summary>
        public  string CompletionTime 
        {
            get 
            {
                return completionTime;
            } 
        }

        public  string CurrentFsm 
        {
            get 
            {
                return currentFsm;
            } 
        }

        public  string Descr 
        {
            get 
            {
                return descr;
            } 
        }

        /// <summary>
        /// Nothing in this class checks fsmStatus against the FSM_STATUS_ constants. It holds
        /// whatever text the attribute carried.
        /// </summary>
        protected internal  string FsmStatus 
        {
            get 
            {
                return fsmStatus;
            } 
        }

        /// <summary>
        /// A value of 0 can mean a loaded 0 or an attribute that was absent or failed to convert.
        /// This property cannot tell the cases apart.
        /// </summary>
        public  uint InstanceId 
        {
            get 
            {
                return instanceId;
            } 
        }

        public  byte Progress 
        {
            get 
            {
                return progress;
            } 
        }

        /// <summary>
        /// The loaded code is not checked against the allowed values in RmtErrCodeMeta. Any text
        /// from the attribute is kept.
        /// </summary>
        public  string RmtErrCode 
        {
            get 
            {
                return rmtErrCode;
            } 
        }

        public  string RmtErrDescr 
        {
            get 
            {
                return rmtErrDescr;
            } 
        }

        /// <summary>
        /// The raw comma-separated list is returned as is. Its pattern allows a trailing comma, so
        /// splitting "timeout," on commas gives an empty last entry.
        /// </summary>
        public  string RmtRslt 
        {
            get 
            {
                return rmtRslt;
            } 
        }

        /// <summary>
        /// This stays null when the element carries no sacl attribute.
        /// </summary>
        public  string Sacl 
        {
            get 
            {
                return sacl;
            } 
        }

        #endregion
        #region Data Members

        #region Mo Data

        /// <summary>
        /// Strings start as null, and instanceId and progress start at 0. dn, rn and status are not
        /// declared in this class, yet both loading and writing use them.
        /// </summary>
        private  string childAction;
        private  string completionTime;
        private  string currentFsm;
        private  string descr;
        private  string fsmStatus;
        private  uint instanceId;
        private  byte progress;
        private  string rmtErrCode;
        private  string rmtErrDescr;
        private  string rmtRslt;
        private  string sacl;

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// mo must be a UcsBase. The cast throws InvalidCastException for any other ManagedObject,
        /// while null passes the cast unchanged and is added as it is.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void MarkDirty() 
        { 
            // Sets dirtyMask0 to 15, binary 1111, so the four lowest bits are on. The mask is
            // replaced, not combined with its old value, so any higher bits set before are
            // cleared.
            dirtyMask0 = FLD_MASK0;
            
        }
#region Write Xml

        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Writes under "aaaRealmFsm", the XML name given in Meta. The overload below lets a
            // caller write the same content under another element name.
            WriteXml(w, "aaaRealmFsm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) 
        {
            // With WriteXmlOption.Dirty and a clean object nothing is written, not even the start
            // tag. With Dirty and a dirty object, every attribute check below fails, since each
            // one requires Normal. Only the bare element and its children are written then, and
            // the same holds for any option other than Normal.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            
            w.WriteStartElement(localName);
            // Every attribute, status included, is written only in Normal mode. No attribute is
            // tied to the dirty mask.
            if ((option == WriteXmlOption.Normal))
            {
                // A null field is still written: WriteAttributeString with a null value emits the
                // attribute with an empty value. On output an unset field and an empty one
                // therefore look the same.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.Normal))
            {
                // XmlConvert writes numbers in invariant XML form, so the output does not vary
                // with the thread culture. LoadFromXml reads them back with the matching
                // XmlConvert methods.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.Normal))
            {
                // The stored byte is written as it is, so a progress above 100 that was loaded
                // earlier goes back out unchanged.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // Children are written after every attribute and before WriteEndElement because
            // XmlWriter throws InvalidOperationException if an attribute is written once element
            // content has begun. Any new attribute belongs above this call.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

#endregion
#region Xml Loader

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read IsEmptyElement before the attribute loop. Once MoveToNextAttribute has moved
            // the reader onto an attribute, IsEmptyElement reports false even for a self-closing
            // element. Checked after the loop, an empty element would go into the child loop
            // below, which would then read on into nodes that belong to the parent.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute or child is read, so it is in place even if
            // loading stops partway.
            SetHandle(handle);
            // After this loop the reader rests on the last attribute, and the first Read in the
            // child loop moves it on to the element's first content node.
            while (r.MoveToNextAttribute())
            {
              // Each attribute is converted inside its own try, so one bad value does not abort
              // the whole load. The failing attribute is stored as raw text in xtraProperty
              // instead, its field keeps the value it had before, and the loop goes on with the
              // next attribute.
              try
              {
                switch (r.Name)
                {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "completionTime":
                            this.completionTime = r.Value;
                            break;
                        case "currentFsm":
                            this.currentFsm = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;
                        case "instanceId":
                            // XmlConvert.ToUInt32 throws on a negative number, on non-numeric text
                            // and on anything above 4294967295. Each of those goes to the catch
                            // below and leaves instanceId at its earlier value, which is 0 on a
                            // new object.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // XmlConvert.ToByte accepts 0 to 255, while ProgressMeta declares the
                            // range 0-100. No range check is done here, so "150" loads into
                            // progress as 150. "256", "-1" or "12.5" throw and end up in
                            // xtraProperty, leaving progress unchanged.
                            this.progress = XmlConvert.ToByte(r.Value);
                            break;
                        case "rmtErrCode":
                            this.rmtErrCode = r.Value;
                            break;
                        case "rmtErrDescr":
                            this.rmtErrDescr = r.Value;
                            break;
                        case "rmtRslt":
                            this.rmtRslt = r.Value;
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
                            // Attributes not named above are kept rather than dropped. The key is
                            // built by CoreUtils.FirstCharUpper from the attribute name, and the
                            // value is the raw text. The catch below uses the same key, so a known
                            // attribute that failed to convert and an unknown one are stored the
                            // same way.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
              }
              catch (Exception)
              {
                // Conversion failures can come only from the instanceId and progress cases. The
                // raw text is kept so the value the server sent is not lost.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              }
            }
            
            // A self-closing element has no children and no end tag to consume. Returning here
            // keeps the reader from reading nodes that belong to the parent.
            if (empty) return;
            
            // Code to handle child nodes
            while (r.Read())
            {
                // The loop stops at the first end tag it meets, which has to be this element's
                // own. That holds only while each child's LoadFromXml consumes everything up to
                // and including the child's own end tag. A child that stopped earlier would make
                // this return too soon and leave the rest of this element unread.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                // Text, whitespace, comments and every other node type fall through and are
                // skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it loads, so if its LoadFromXml
                    // throws, a partly filled child stays in child. The handle given to this
                    // object is passed on unchanged, so the whole subtree shares one handle.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                    continue;
                }
            }
        }

#endregion
        /// <exclude/>
        public static string MakeRn() 
        { 
            // This returns the same fixed relative name given to Meta. With no variable part,
            // every instance of this class under one parent has the relative name "fsm".
            return "fsm";
        }

        #endregion
    }
}
