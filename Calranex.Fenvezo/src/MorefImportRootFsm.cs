namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    /// <summary>
    /// <para>This is an internal object for FSM.MoRef RootAgent_Import state</para>
    /// </summary>
    public class MorefImportRootFsm : FenvezoManagedObject
    {
        /// <summary>
        /// These two values are the ones CurrentFsmMeta allows for currentFsm.
        /// </summary>
        public const string CURRENT_FSM_APPLY_MO_REFS = "ApplyMoRefs";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// These are possible fsmStatus values. LoadFromXml stores whatever string arrives without
        /// comparing it to them.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each of these values appears again, in the same order, in RmtErrCodeMeta. LoadFromXml
        /// does not check rmtErrCode against either list.
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        public const string RMT_ERR_CODE_NONE = "none";
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// These fields are written only by LoadFromXml. Every public property is get-only, so an
        /// instance is filled from XML rather than by callers.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        private uint instanceId;
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        public static string[] AccessPrivilege = {
            ""};
        /// <summary>
        /// These are assigned only in the static constructor and shared by all instances.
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
        /// <summary>
        /// 15 is binary 1111, the four low bits. MarkDirty stores this value whole.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        public override void MarkDirty()
        {
            // This assigns rather than ORs, so the mask becomes exactly 15 and any higher bit set
            // earlier in dirtyMask0 is cleared.
            this.dirtyMask0 = MorefImportRootFsm.FLD_MASK0; 
        }
        
        /// <summary>
        /// <para>An internal property reserved for specifying various CRUD operations, such as create, delete.   </para>
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                // This stays null until a loaded element carries a childAction attribute.
                return this.childAction; 
            }
        }
        
        /// <summary>
        /// <para>The time when this operation was completed. This can be an absolute timestamp or it can be relative to the current time, e.g., forever, or 21 minutes after the operation was started.   </para>
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return this.completionTime; 
            }
        }
        
        /// <summary>
        /// <para>The current FSM that is being executed.   For the success and fail values, please refer the child MO FsmStageStatus and the related RmtRslt properties.   </para>
        /// </summary>
        public string CurrentFsm
        {
            get
            {
                return this.currentFsm; 
            }
        }
        
        /// <summary>
        /// <para>A user-defined description of this managed object (MO).            The description can describe the purpose of the MO, such as &quot;HR Project,&quot; or &quot;Administrator's molecular impulse simulator&quot;. Descriptions can also be used to give the user an alternative to the object's Distinguished Name (DN) when identifying the object among a set of related choices. For example, you might have a set of servers named &quot;server10, server11, server12, server13&quot;, etc but by associating the document &quot;London-Lab1-zoneA-twodisks&quot; with server10, &quot;London-Lab1-zoneA-sandbox&quot; with server11, etc, you would store the document name as this property so when deciding which server to chose, consulting your co-workers will be more intuitive.   </para>
        /// <para>  The description is not required to be unique, but using a unique string eliminates any question about which object you&apos;re referencing.   </para>
        /// <para>If you do not assign a description to this MO, the DN can be read here, although putting the DN in this property will not make your UCS automatically update the corresponding description should the DN change.   </para>
        /// <para>If you wish, this property can be used as a descriptive tag in an abstract meta model that uses associations to help track temporary relationships between objects. This might be used to help with initiative rollouts, placement decisions on blade servers, managing QA rotation, etc and may be workflow specific.   The empty string (&quot;&quot;), not-applicable (&quot;n/a&quot;), and none (&quot;none&quot;) values can be considered equivalent for the purposes of clearing the property by setting it. No operational characteristics of UCS will depend upon or evaluate this property in any way.   </para>
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr; 
            }
        }
        
        /// <summary>
        /// <para>A property that expresses the current status of the Finite State Machine (FSM) that describes the current fabric network FSM state.   </para>
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus; 
            }
        }
        
        /// <summary>
        /// <para>An internal tracking number for the instance of the MO FSM   </para>
        /// </summary>
        public uint InstanceId
        {
            get
            {
                // This stays 0 until loaded. An instanceId that fails to parse leaves it
                // unchanged.
                return this.instanceId; 
            }
        }
        
        /// <summary>
        /// <para>This is an internal property for tracking Progress.   </para>
        /// </summary>
        public byte Progress
        {
            get
            {
                // This stays 0 until loaded. A progress value outside 0-255 or not a number leaves
                // it unchanged.
                return this.progress; 
            }
        }
        
        /// <summary>
        /// <para>The error code from the latest execution of this FSM step.            <list class="revhistory">  <item>
        ///       <description>Version : 227b</description>
        ///     </item>
        /// </list></para>
        /// </summary>
        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode; 
            }
        }
        
        /// <summary>
        /// <para>The error description from the latest execution of this FSM step.            <list class="revhistory">  <item>
        ///       <description>Version : 227b</description>
        ///     </item>
        /// </list></para>
        /// </summary>
        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr; 
            }
        }
        
        /// <summary>
        /// <para>A property that expresses the results of the last action taken by the FSM process (internal to the UCS XML API Mediation layer).             <list class="revhistory">  <item>
        ///       <description>Version : 227b</description>
        ///     </item>
        /// </list></para>
        /// </summary>
        public string RmtRslt
        {
            get
            {
                return this.rmtRslt; 
            }
        }
        
        /// <summary>
        /// <para>The effective system access control list for this MO, which is the intersection of the system's or endpoint's ACL and the ACL for this multitenant MO. Read-only; it cannot be 	directly modified.      </para>
        /// <para>An access control list (ACL) defines access based upon                      the type of operations taking place on the MO.	</para>
        /// <para> A rule in an ACL is applied to a resulting action according to any applicable minimum access assignments {read, write, admin}	of the 	authenticated process. Not all actions possible on the MO performed within 	the multi-tenant management directory, such as 	modifying the 	security role, require the MO's 	identity.   </para>
        /// <para>	This property is applicable within the multi-tenant management directory, but does 	not affect the root UCS management 	directory. 	</para>
        /// <para>As an MO is placed into a 	multi-tenant domain forest, its access control list properties shall be 	dynamically changed to reflect the new assignments within multi-tenant systems and global makeups of role-based objects. In 	addition to the access control provided by ACLs, a user must still have the required privilege to perform the 	action.	</para>
        /// <para> 	Its local identity-based ACL assignment shall be validated against 	the root class's ACL assignments when attempting to 	exercise the policy. If a user group has not 	been granted access in both dimensions, 	then access to the MO 	shall be denied.      </para>
        /// <para> 	The property carries several access control basis, which affects 	related actions. 	</para>
        /// <para>  The delete bit refers to deleting of the MO. </para>
        /// <para>  The mod bit refers to any modification actions on the MO, such as changing an operational property. </para>
        /// <para>  The add-child bit refers to the ability to create an new child MO in the containment hierarchy. </para>
        /// <para>  The cascade bit refers to the behavior of a parent MO who has had its ACL values modified with one of the above. If the cascade bit is set, ACL validation for the object will not be done. If the cascade bit is promulgated to children, the ACL validation functions will return TRUE for the entire subtree.      </para>
        /// <para>  The None value <em>none</em> refers to the ACL value of the local MO, assuming one has been provisioned. If the ACL has not been provisioned for the MO, then it shall be 	considered to be clear within multi-tenant management directory.	</para>
        /// <para>  The flag, if set, shall revoke the other options, if common and indicated above, enabling a more fine-grained control within ACL bit processing. </para>
        /// <para>The access control list bit mask is visible by read-only operations at any level of the XML API.      </para>
        /// <para> It's not possible to manually describe an MO's ACL value unless the MO is a service profile from a service-profile domain org hierarchy, as these values are derived in all other cases and the MO is read-only. 	The MO must 	belong to a 	multi-tenant management directory and must legally 	belong there. 	</para>
        /// <para>  This is an operational property in the management information tree.      </para>
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl; 
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that does not derive from
        /// UcsBase. A null argument passes the cast unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo); 
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // The default element name is "morefImportRootFsm", the same as the XML name in Meta.
            // The overload that takes localName lets a caller write the object under another
            // element name.
            this.WriteXml(w, "morefImportRootFsm", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode an object that is not dirty writes nothing at all: no element, no
            // attributes and no children.
            if ((option == WriteXmlOption.DirtyOnly) 
                        && !this.IsDirty())
            {
                return;
            }
            
            // Every attribute, including dn and rn, is written only in Normal mode. In any other
            // mode, including DirtyOnly on a dirty object, the element is written without
            // attributes and only the children add content.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.Normal))
            {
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
                // XmlConvert formats with the invariant culture, so this text reads back through
                // XmlConvert.ToUInt32 in LoadFromXml whatever the current thread culture is.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            
            if ((option == WriteXmlOption.Normal))
            {
                // Written with XmlConvert for the same reason, so it reads back through
                // XmlConvert.ToByte.
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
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
            
            // Children are written before WriteEndElement so they nest inside this element, and
            // they receive the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read here, while the reader is still on the element itself.
            // After MoveToNextAttribute the reader sits on an attribute, where IsEmptyElement is
            // always false, so a self-closing element would then look as if it had content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is passed on to
            // every child loaded below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Only the two numeric cases can throw. XmlConvert.ToUInt32 and ToByte raise
                // FormatException for text that is not a number and OverflowException for values
                // outside their type. On failure the field keeps its previous value and the raw
                // text goes to xtraProperty, the same as for an unknown attribute.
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
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // ToByte accepts 0 to 255, so "150" loads even though ProgressMeta
                            // declares 0-100. "256" or "-1" overflows and is handled by the catch
                            // below.
                            this.progress = System.Xml.XmlConvert.ToByte(r.Value);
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
                            // Attributes not named above are not dropped; they are kept in
                            // xtraProperty under the name CoreUtils.FirstCharUpper gives them.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no end tag to stop at. Reading on would step into the
            // next sibling or the parent's end tag, adopting a sibling as a child or consuming the
            // parent's closing tag.
            if (isEmpty)
            {
                return;
            }

            // Read moves from the last attribute to the first node after the start tag. The loop
            // stops at the first EndElement it meets. That is this element's own end tag as long
            // as each child load leaves the reader on the child's end tag, as this method does.
            // Text, whitespace and comment nodes are skipped without effect.
            while (r.Read())
            {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
                {
                    break;
                }

                if ((r.NodeType == System.Xml.XmlNodeType.Element))
                {
                    // The child joins the list before it loads, so if its LoadFromXml throws, a
                    // partly filled child stays in the list. It receives the same handle as this
                    // object.
                    UcsBase node = ClassFactory.CreateObject(r.Name);
                    this.child.Add(node);
                    node.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the same "fsm" that Meta declares as the relative name. It takes no arguments,
        /// so every instance gets the same rn.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
        
        /// <summary>
        /// Meta is built last because it takes the property metas as an array. If it were built
        /// earlier, that array would hold nulls, since static readonly fields stay null until they
        /// are assigned.
        /// </summary>
        static MorefImportRootFsm()
        {
            // The pattern matches a four-digit year and two-digit month, day, hour, minute and
            // second, joined by "-", "T" and ":". A dot and three digits may follow, and there is
            // no time-zone suffix.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                        ""}, new string[] {
                        "0-4294967295"});
            // The allowed values are exactly the two CURRENT_FSM constants. Keep both in step when
            // a state is added.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "ApplyMoRefs",
                        "nop"}, new string[] {
                        "0-4294967295"});
            // Up to 256 characters from the listed set. Double quote, apostrophe, angle brackets,
            // equals sign, caret, backquote and backslash are not in the set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // The declared range 0-100 is narrower than the 0-255 a byte holds, and nothing in
            // this class checks it.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                        "0-100"});
            // This list repeats the value of every RMT_ERR_CODE constant in the same order, ending
            // with "none". Adding a code means adding it in both places.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "ERR-2fa-auth-retry",
                        "ERR-ACTIVATE-failed",
                        "ERR-ACTIVATE-in-progress",
                        "ERR-ACTIVATE-retry",
                        "ERR-BIOS-TOKENS-OLD-BIOS",
                        "ERR-BIOS-TOKENS-OLD-GARVILIA",
                        "ERR-BIOS-network-boot-order-not-found",
                        "ERR-BOARDCTRLUPDATE-ignore",
                        "ERR-DIAG-cancelled",
                        "ERR-DIAG-fsm-restarted",
                        "ERR-DIAG-test-failed",
                        "ERR-DNLD-authentication-failure",
                        "ERR-DNLD-hostkey-mismatch",
                        "ERR-DNLD-invalid-image",
                        "ERR-DNLD-no-file",
                        "ERR-DNLD-no-space",
                        "ERR-DNLD-usb-unmounted",
                        "ERR-DNS-delete-error",
                        "ERR-DNS-get-error",
                        "ERR-DNS-set-error",
                        "ERR-Diagnostics-in-progress",
                        "ERR-Diagnostics-memtest-in-progress",
                        "ERR-Diagnostics-network-in-progress",
                        "ERR-FILTER-illegal-format",
                        "ERR-FSM-no-such-state",
                        "ERR-HOST-fru-identity-mismatch",
                        "ERR-HTTP-set-error",
                        "ERR-HTTPS-set-error",
                        "ERR-IBMC-analyze-results",
                        "ERR-IBMC-connect-error",
                        "ERR-IBMC-connector-info-retrieval-error",
                        "ERR-IBMC-fru-retrieval-error",
                        "ERR-IBMC-invalid-end-point-config",
                        "ERR-IBMC-results-not-ready",
                        "ERR-MAX-subscriptions-allowed-error",
                        "ERR-MO-CONFIG-child-object-cant-be-configured",
                        "ERR-MO-META-no-such-object-class",
                        "ERR-MO-PROPERTY-no-such-property",
                        "ERR-MO-PROPERTY-value-out-of-range",
                        "ERR-MO-access-denied",
                        "ERR-MO-deletion-rule-violation",
                        "ERR-MO-duplicate-object",
                        "ERR-MO-illegal-containment",
                        "ERR-MO-illegal-creation",
                        "ERR-MO-illegal-iterator-state",
                        "ERR-MO-illegal-object-lifecycle-transition",
                        "ERR-MO-naming-rule-violation",
                        "ERR-MO-object-not-found",
                        "ERR-MO-resource-allocation",
                        "ERR-NTP-delete-error",
                        "ERR-NTP-get-error",
                        "ERR-NTP-set-error",
                        "ERR-POWER-CAP-UNSUPPORTED",
                        "ERR-POWER-PROFILE-IN-PROGRESS",
                        "ERR-SERVER-mis-connect",
                        "ERR-SWITCH-invalid-if-config",
                        "ERR-TOKEN-request-denied",
                        "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS",
                        "ERR-UPDATE-failed",
                        "ERR-UPDATE-in-progress",
                        "ERR-UPDATE-retry",
                        "ERR-aaa-config-modify-error",
                        "ERR-acct-realm-set-error",
                        "ERR-admin-passwd-set",
                        "ERR-auth-issue",
                        "ERR-auth-realm-get-error",
                        "ERR-auth-realm-set-error",
                        "ERR-authentication",
                        "ERR-authorization-required",
                        "ERR-cli-session-limit-reached",
                        "ERR-create-keyring",
                        "ERR-create-locale",
                        "ERR-create-role",
                        "ERR-create-tp",
                        "ERR-create-user",
                        "ERR-delete-locale",
                        "ERR-delete-role",
                        "ERR-delete-session",
                        "ERR-delete-user",
                        "ERR-downgrade-fail",
                        "ERR-efi-Diagnostics--in-progress",
                        "ERR-enable-mgmt-conn",
                        "ERR-ep-set-error",
                        "ERR-get-max-http-user-sessions",
                        "ERR-http-initializing",
                        "ERR-insufficiently-equipped",
                        "ERR-internal-error",
                        "ERR-ldap-delete-error",
                        "ERR-ldap-get-error",
                        "ERR-ldap-group-modify-error",
                        "ERR-ldap-group-set-error",
                        "ERR-ldap-set-error",
                        "ERR-locale-set-error",
                        "ERR-max-userid-sessions-reached",
                        "ERR-missing-method",
                        "ERR-modify-locale",
                        "ERR-modify-role",
                        "ERR-modify-user",
                        "ERR-modify-user-locale",
                        "ERR-modify-user-role",
                        "ERR-provider-group-modify-error",
                        "ERR-provider-group-set-error",
                        "ERR-radius-get-error",
                        "ERR-radius-global-set-error",
                        "ERR-radius-group-set-error",
                        "ERR-radius-set-error",
                        "ERR-request-timeout",
                        "ERR-reset-adapter",
                        "ERR-role-set-error",
                        "ERR-secondary-node",
                        "ERR-service-not-ready",
                        "ERR-session-cache-full",
                        "ERR-session-not-found",
                        "ERR-set-min-passphrase-length",
                        "ERR-set-network",
                        "ERR-set-password-strength-check",
                        "ERR-set-port-channel",
                        "ERR-store-pre-login-banner-msg",
                        "ERR-tacacs-enable-error",
                        "ERR-tacacs-global-set-error",
                        "ERR-tacacs-group-set-error",
                        "ERR-tacacs-plus-get-error",
                        "ERR-tacacs-set-error",
                        "ERR-test-error-1",
                        "ERR-test-error-2",
                        "ERR-timezone-set-error",
                        "ERR-user-account-expired",
                        "ERR-user-set-error",
                        "ERR-xml-parse-error",
                        "none"}, new string[] {
                        "0-4294967295"});
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // A comma-separated list of result names: up to 32 names each followed by a comma,
            // then at most one more. That allows up to 33 names, e.g. "timeout,sw-defect" or
            // "fw-defect".
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // Up to five comma-separated flags from none, del, mod, addchild and cascade, e.g.
            // "del,mod". This property is tied to Version312b, while every other one here uses
            // Version227b.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // Status is the only property with Implicit access; all the others are ReadOnly. Its
            // value is up to four comma-separated words from removed, created, modified and
            // deleted, e.g. "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});
            // The XML name "morefImportRootFsm" matches the element WriteXml writes by default,
            // and "fsm" matches MakeRn. MorefImportRootFsmStage is the only child class named. The
            // property array follows the same alphabetical order as the attributes in WriteXml.
            Meta = new UcsMoMeta("MorefImportRootFsm", "morefImportRootFsm", "fsm", _VersionMeta.Version227b, UcsMoMeta.AccessType.Write, new string[] {
                        "MorefImportRootFsmStage"}, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        MorefImportRootFsm.CompletionTimeMeta,
                        MorefImportRootFsm.CurrentFsmMeta,
                        MorefImportRootFsm.DescrMeta,
                        MorefImportRootFsm.DnMeta,
                        MorefImportRootFsm.InstanceIdMeta,
                        MorefImportRootFsm.ProgressMeta,
                        MorefImportRootFsm.RmtErrCodeMeta,
                        MorefImportRootFsm.RmtErrDescrMeta,
                        MorefImportRootFsm.RmtRsltMeta,
                        MorefImportRootFsm.RnMeta,
                        MorefImportRootFsm.SaclMeta,
                        MorefImportRootFsm.StatusMeta});
        }
    }
}
