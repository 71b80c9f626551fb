/*
 * Holds one FSM status record as a read-only object that is filled from an XML element and written
 * back out as one. The static constructor runs once, before the class is first used, and builds a
 * metadata entry for each property plus the class-level Meta; the value lists in those entries
 * refer to the string constants declared above them. LoadFromXml copies attributes into the
 * private fields and keeps any unknown or unconvertible attribute in xtraProperty. It then loads
 * each child element recursively, through ClassFactory, into the inherited child list. WriteXml
 * does the reverse, writing the attributes and then the children. The properties have getters
 * only, so only LoadFromXml changes an instance's state; dn, rn and status are inherited fields
 * that both paths use too.
 */
namespace Calranex.Fenvezo {
  using System;
  using System.Xml;
  using Calranex.Ucs.Core;

    /// <summary>
    /// States and stage details of an FSM. This object is instantiated as a result of state changes in the fsm resource of a managed object.
    /// </summary>
    public class AaaUserEpFsm : FenvezoManagedObject {
        /// <summary>
        /// The constant for CompletionTime
        /// </summary>
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// The constant for CurrentFsm
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// CURRENT_FSM_NOP and this value are the two entries in the value list built for
        /// CurrentFsmMeta in the static constructor, which writes the first one as the literal
        /// "nop". LoadFromXml still stores any currentFsm text without checking it against that
        /// list.
        /// </summary>
        public const string CURRENT_FSM_UPDATE_USER_EP = "updateUserEp";
        /// <summary>
        /// The constant for FsmStatus
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        /// <summary>
        /// String values for the fsmStatus attribute. No metadata entry lists them, and LoadFromXml
        /// copies the attribute text into fsmStatus as it is, so a value outside this set is kept
        /// rather than rejected.
        /// </summary>
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The constant for RmtErrCode
        /// </summary>
        public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        /// <summary>
        /// Each RMT_ERR_CODE_ constant appears, in declaration order, in the value array given to
        /// RmtErrCodeMeta, with RMT_ERR_CODE_NONE last. That array names each constant one by one,
        /// so a new code must be added both here and there.
        /// </summary>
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
        /// <summary>
        /// Dirty mask with its four low bits set; MarkDirty assigns it whole to the inherited
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        /// <summary>
        /// This property indicates the estimated time of completion of the FSM. The value is  "NA" if the FSM is completed or if the time remaining is unpredictable. This property provides feedback to the user for long running transactions only.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta;
        /// <summary>
        /// The current FSM stage which is in progress or has just been completed.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta;
        /// <summary>
        /// Property that indicates the object description.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        /// <summary>
        /// The distinguished name of this instance. This is an unchangeable primary key.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// A unique identifier for the Fsm instance.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta;
        /// <summary>
        /// The overall percentage progress of the Fsm. This property gives a clear indication to the user if the fsm is progressing at all, the percentage overall progress and the percentage completion for the current stage if available.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta;
        /// <summary>
        /// Property that represents error code of the remote error status.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta;
        /// <summary>
        /// Property that represents description of the remote error status.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta;
        /// <summary>
        /// Action result status of last action.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta;
        /// <summary>
        /// A relative name that identifies the Fsm instance. Together with the object dn this uniquely identifies the instance.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        /// <summary>
        /// Property that indicates the object access policy.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;
        /// <summary>
        /// The user modifiable status. The values can be  'created', 'deleted', 'modified'.  GUI uses the status to maintain and show the user modified, unsaved changes for object properties (inventory tree nodes, in particular).  For read-write only, the properties are reflected in the managed object. For read-only, they are reflected in the inventory tree node.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Class-level metadata, built last in the static constructor from the twelve property
        /// metas. It must come after them, because it receives them as an array and any meta not
        /// yet assigned would still be null at that point.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing fields for the getter-only properties. Only LoadFromXml assigns them, so a newly
        /// constructed instance holds null strings and zero numbers until it is loaded, and
        /// WriteXml writes whatever they hold.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it takes 0 to 4294967295, the same span named in
        /// InstanceIdMeta's range string.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Stored as a byte, which holds 0 to 255, while ProgressMeta names 0-100. LoadFromXml
        /// enforces only the byte limit, so 150 is accepted, while 256 goes to xtraProperty.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        /// <summary>
        /// Set once, at the end of the static constructor, to a one-element array. It is public and
        /// not readonly, so any caller can replace it for every instance.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns the full mask rather than OR-ing bits into it, so after the call every bit of
        /// FLD_MASK0 is set, whatever the mask held before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Raw childAction text from the last load, visible only within the assembly and to
        /// subclasses. It is written back under the same attribute name but has no property meta in
        /// Meta.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }


        /// <summary>
        /// This property indicates the estimated time of completion of the FSM. The value is  "NA" if the FSM is completed or if the time remaining is unpredictable. This property provides feedback to the user for long running transactions only.
        /// </summary>
        public string CompletionTime {
            get {
                return this.completionTime;
            }
        }

        /// <summary>
        /// The current FSM stage which is in progress or has just been completed.
        /// </summary>
        public string CurrentFsm {
            get {
                return this.currentFsm;
            }
        }

        /// <summary>
        /// Property that indicates the object description.
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
        }

        /// <summary>
        /// Like ChildAction, this is exposed only internally and has no entry in Meta's property
        /// list, yet it is still read and written as the fsmStatus attribute. The FSM_STATUS_
        /// constants give its string values.
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }


        /// <summary>
        /// A unique identifier for the Fsm instance.
        /// </summary>
        public uint InstanceId {
            get {
                return this.instanceId;
            }
        }

        /// <summary>
        /// The overall percentage progress of the Fsm. This property gives a clear indication to the user if the fsm is progressing at all, the percentage overall progress and the percentage completion for the current stage if available.
        /// </summary>
        public byte Progress {
            get {
                return this.progress;
            }
        }

        /// <summary>
        /// Property that represents error code of the remote error status.
        /// </summary>
        public string RmtErrCode {
            // RmtErrCodeMeta lists the RMT_ERR_CODE_ constants as its values, but LoadFromXml
            // stores the rmtErrCode text without checking it against that list.
            get {
                return this.rmtErrCode;
            }
        }

        /// <summary>
        /// Property that represents description of the remote error status.
        /// </summary>
        public string RmtErrDescr {
            get {
                return this.rmtErrDescr;
            }
        }

        /// <summary>
        /// Action result status of last action.
        /// </summary>
        public string RmtRslt {
            get {
                return this.rmtRslt;
            }
        }

        /// <summary>
        /// Property that indicates the object access policy.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }


        #region Constructors

        /// <exclude/>
        public AaaUserEpFsm() {
        }
        #endregion
        #region Methods

        /// <exclude/>
        public void AddChild(ManagedObject mo) {
            // Casts to UcsBase before appending to the inherited child list, so a ManagedObject
            // that is not a UcsBase throws InvalidCastException, and a null mo is added as a null
            // entry. No duplicate check is made, and this is the same list that LoadFromXml fills.
            this.child.Add((UcsBase)mo);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Write) {
            // Uses the fixed element name aaaUserEpFsm, which matches the XML name given to Meta;
            // the overload below takes the name from the caller instead.
            this.WriteXml(w, "aaaUserEpFsm", option);
        }

        /// <exclude/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Write) {
            // With DirtyOnly, an object that is not dirty writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty()) {
                return;
            }
            // Every attribute below is written only for WriteXmlOption.Write. With DirtyOnly (once
            // the dirty check passes), or with any other option, only the bare element and
            // whatever childWriteXml emits come out. The attributes follow the alphabetical order
            // of their names, from childAction to status.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Write) {
                // dn, rn and status are not declared in this class; they are inherited fields that
                // LoadFromXml also fills.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Write) {
                // The numeric fields go through XmlConvert, so they come out as
                // culture-independent text (instanceId 42 becomes "42"), the form that
                // XmlConvert.ToUInt32 and ToByte read back in LoadFromXml.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Write) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, after all of its attributes and before the
            // end tag, and they receive the same option this call was given.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exclude/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the first MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element. Without it, a
            // self-closing element would not be recognised, and the loop below would read past it
            // into the parent's content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any field is set and is passed unchanged to every child,
            // so the whole loaded subtree gets the same handle; the default argument allows null.
            this.SetHandle(handle);
            // Visits each attribute once. A field whose attribute is absent keeps its earlier
            // value, so loading into an instance that was loaded before can mix old and new data.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so a bad value in one attribute does not stop
                // the others from loading.
                try {
                    switch (r.Name) {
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
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "abc". The catch
                        // below then keeps the raw text in xtraProperty under the FirstCharUpper
                        // form of "instanceId", and instanceId keeps its earlier value.
                        case "instanceId":
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        // XmlConvert.ToByte accepts 0 to 255. "100" sets progress to 100, while
                        // "256" overflows and is kept in xtraProperty instead.
                        case "progress":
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
                        // An attribute this class does not know is kept rather than dropped,
                        // stored under the name that CoreUtils.FirstCharUpper returns for it.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Catches any exception thrown inside the switch for this attribute and keeps
                    // the raw text in xtraProperty under the FirstCharUpper form of the attribute
                    // name. If this Add throws in turn, the exception leaves LoadFromXml.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so the method returns with the
            // reader still on the last attribute, leaving the caller to advance it.
            if (empty) {
                return;
            }
            // Reads nodes until this element's end tag. Only element nodes become children; text,
            // whitespace and comments fall through both checks and are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType == System.Xml.XmlNodeType.Element) 
                {
                    // The child is added to the list before it loads, so it stays there even if
                    // its own LoadFromXml throws partway through.
                    UcsBase uLevel1 = ClassFactory.CreateObject(r.Name);
                    this.child.Add(uLevel1);
                    // The child reads its own subtree from the same reader, so this loop sees only
                    // the nodes left after it returns. A child must finish at its own end tag, as
                    // this method does, or the EndElement check above would end the parent's loop
                    // early.
                    uLevel1.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no arguments because the relative name has no variable part. It must stay equal to
        /// rnAaaUserEpFsm in the static constructor, which gives Meta the same "fsm".
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }
        #endregion
        #region Meta_Creation

        // Static constructor
        static AaaUserEpFsm() {
            #region Prop_Declaration

            // Runs once, before the class is first used. Each meta gets the property name and its
            // XML attribute name, then the CLR type, a _VersionMeta value and an access type; the
            // later arguments carry the value rules.
            string cCompletionTime = "CompletionTime";
            string lcCompletionTime = "completionTime";
            // The pattern takes four digits, a dash, two digits, a dash, two digits, a T, three
            // colon-separated two-digit groups, and an optional dot with exactly three digits.
            // LoadFromXml stores completionTime without applying it.
            CompletionTimeMeta = new UcsPropertyMeta(cCompletionTime, lcCompletionTime, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" } );
            string cCurrentFsm = "CurrentFsm";
            string lcCurrentFsm = "currentFsm";
            // The value list holds exactly the two CURRENT_FSM_ values, "nop" and "updateUserEp".
            CurrentFsmMeta = new UcsPropertyMeta(cCurrentFsm, lcCurrentFsm, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"nop", CURRENT_FSM_UPDATE_USER_EP}, new string[] { "0-4294967295" } );
            string cDescr = "Descr";
            string lcDescr = "descr";
            // Allows 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation. Double quote, apostrophe, angle brackets, equals, backslash, caret and
            // backtick are not in the set.
            DescrMeta = new UcsPropertyMeta(cDescr, lcDescr, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" } );
            string cDn = "Dn";
            string lcDn = "dn";
            // Passes 0 and 256 in the two slots where most other metas here pass null, and no
            // pattern; RnMeta below does the same.
            DnMeta = new UcsPropertyMeta(cDn, lcDn, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            string cInstanceId = "InstanceId";
            string lcInstanceId = "instanceId";
            InstanceIdMeta = new UcsPropertyMeta(cInstanceId, lcInstanceId, typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
            string cProgress = "Progress";
            string lcProgress = "progress";
            // Progress is the only meta here whose range is "0-100"; every other one names
            // 0-4294967295.
            ProgressMeta = new UcsPropertyMeta(cProgress, lcProgress, typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] { "0-100" } );
            string cRmtErrCode = "RmtErrCode";
            string lcRmtErrCode = "rmtErrCode";
            // The values are the RMT_ERR_CODE_ constants in their declaration order, ending with
            // RMT_ERR_CODE_NONE.
            RmtErrCodeMeta = new UcsPropertyMeta(cRmtErrCode, lcRmtErrCode, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE }, new string[] { "0-4294967295" } );
            string cRmtErrDescr = "RmtErrDescr";
            string lcRmtErrDescr = "rmtErrDescr";
            // Uses 0 and 510 in the same two slots that Dn and Rn fill with 0 and 256, and has no
            // pattern.
            RmtErrDescrMeta = new UcsPropertyMeta(cRmtErrDescr, lcRmtErrDescr, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0, 510, null, new string[] {}, new string[] { "0-4294967295" } );
            string cRmtRslt = "RmtRslt";
            string lcRmtRslt = "rmtRslt";
            // Allows up to 32 comma-terminated result names followed by at most one more, so a
            // comma-joined list of up to 33 names, such as "failure,timeout" or just "timeout";
            // the pattern also matches an empty string.
            RmtRsltMeta = new UcsPropertyMeta(cRmtRslt, lcRmtRslt, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            string cRn = "Rn";
            string lcRn = "rn";
            RnMeta = new UcsPropertyMeta(cRn, lcRn, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
            string cSacl = "Sacl";
            string lcSacl = "sacl";
            // Sacl is the only property tied to Version302a, while the rest use Version211a. Its
            // pattern allows up to four comma-terminated words plus an optional fifth, such as
            // "del,mod".
            SaclMeta = new UcsPropertyMeta(cSacl, lcSacl, typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" } );
            string cStatus = "Status";
            string lcStatus = "status";
            // Status is the only property with AccessType.ReadWrite. Its pattern takes up to four
            // of removed, created, modified and deleted, joined by commas, such as
            // "created,modified".
            StatusMeta = new UcsPropertyMeta(cStatus, lcStatus, typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );

            #endregion
            #region Meta_Declaration
        
            string cAaaUserEpFsm = "AaaUserEpFsm";
            string lcAaaUserEpFsm = "aaaUserEpFsm";
            string rnAaaUserEpFsm = "fsm";
            // Binds the class name, the XML name and the relative name "fsm", names
            // AaaUserEpFsmStage as the single child class, and lists twelve property metas.
            Meta = new UcsMoMeta(cAaaUserEpFsm, lcAaaUserEpFsm, rnAaaUserEpFsm, _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] { "AaaUserEpFsmStage" }, new string[] { "" }
                , new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta }
            );
            #endregion
            // Assigned last, after Meta, as the final step of the static constructor.
            AccessPrivilege = new String[] { "" };
        }
        #endregion
    }
}
