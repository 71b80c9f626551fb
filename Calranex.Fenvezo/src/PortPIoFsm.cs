/*
 * Models one read-only managed object that reports the run state of a state machine: which FSM is
 * current, its status and progress, a completion timestamp, and the remote error code, description
 * and result. LoadFromXml fills the private fields from an element's attributes. Any attribute it
 * does not recognise, or cannot convert, goes into the inherited xtraProperty collection, and each
 * nested element becomes a child built by ClassFactory. WriteXml does the reverse. It writes every
 * attribute only under WriteXmlOption.Defaults, then hands the same option to the child writer.
 * The static constructor builds one UcsPropertyMeta per described property plus the class-level
 * UcsMoMeta, whose XML name and rn match the strings used by WriteXml and MakeRn.
 */
namespace Calranex.Fenvezo {
    
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    /// <summary>
    /// Every backing field is private and assigned only inside LoadFromXml, and the public
    /// properties have getters only. Parsing XML is therefore the only way this class changes an
    /// instance's values.
    /// </summary>
    public class PortPIoFsm : FenvezoManagedObject {
        
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// The CURRENT_FSM_* values repeat, in the same order, the value list given to
        /// CurrentFsmMeta in the static constructor. Change both together.
        /// </summary>
        public const string CURRENT_FSM_IN_COMPAT_SFP_PRESENCE = "InCompatSfpPresence";
        
        public const string CURRENT_FSM_IN_COMPAT_SFP_REPLACED = "InCompatSfpReplaced";
        
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary>
        /// The FSM_STATUS_* values belong to fsmStatus. Like childAction, that field has only a
        /// protected internal getter and has no UcsPropertyMeta in Meta's property list.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        public const string FSM_STATUS_NOP = "nop";
        
        public const string FSM_STATUS_PENDING = "pending";
        
        public const string FSM_STATUS_SKIP = "skip";
        
        public const string FSM_STATUS_SUCCESS = "success";
        
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// The RMT_ERR_CODE_* constants mirror the RmtErrCodeMeta value list entry for entry,
        /// ending with "none". LoadFromXml does not compare an incoming rmtErrCode against them, so
        /// any string is stored as read.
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
        
        /// <summary>
        /// Each of these metadata fields is static readonly and is assigned exactly once, in the
        /// static constructor. The type initializer runs before any static member is read.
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
        
        /// <summary>
        /// Class-level metadata that ties together the XML name, the rn, the permitted child class
        /// and the property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Unlike the metas, this is not readonly, so other code can replace the array after the
        /// static constructor sets it.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// 15 is binary 1111, so the low four bits are set. MarkDirty copies this whole mask into
        /// dirtyMask0.
        /// </summary>
        private const uint @FLD_MASK0 = 15u;

        /// <summary>
        /// Filled only from the "childAction" attribute, and written back only under
        /// WriteXmlOption.Defaults. Meta has no property entry for it.
        /// </summary>
        private string @childAction;

        private string @completionTime;

        private string @currentFsm;

        private string @descr;

        private string @fsmStatus;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32. If the text is not a valid unsigned 32-bit number, the
        /// conversion throws and the field keeps its previous value, which is 0 on a fresh object.
        /// </summary>
        private uint @instanceId;

        /// <summary>
        /// Parsed with XmlConvert.ToByte, which accepts 0 to 255. ProgressMeta records the range
        /// "0-100", but the loader does not apply that range, so a value such as 150 is stored
        /// unchanged.
        /// </summary>
        private byte @progress;

        private string @rmtErrCode;

        private string @rmtErrDescr;

        private string @rmtRslt;

        private string @sacl;
        
        /// <summary>
        /// This is a plain assignment, not an OR. It replaces whatever bits dirtyMask0 held with
        /// FLD_MASK0, so every tracked bit in the first mask word reads as dirty afterwards.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Kept protected internal, so callers outside the assembly and outside subclasses cannot
        /// read it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string CompletionTime {
            get {
                return this.completionTime;
            }
        }
        
        public string CurrentFsm {
            get {
                return this.currentFsm;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
        }
        
        /// <summary>
        /// Same restricted visibility as ChildAction. It returns the raw string read from the
        /// "fsmStatus" attribute, normally one of the FSM_STATUS_* values.
        /// </summary>
        protected internal string FsmStatus {
            get {
                return this.fsmStatus;
            }
        }
        
        public uint InstanceId {
            get {
                return this.instanceId;
            }
        }
        
        public byte Progress {
            get {
                return this.progress;
            }
        }
        
        public string RmtErrCode {
            get {
                return this.rmtErrCode;
            }
        }
        
        public string RmtErrDescr {
            get {
                return this.rmtErrDescr;
            }
        }
        
        public string RmtRslt {
            get {
                return this.rmtRslt;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The argument is cast to UcsBase before being appended to the inherited child list. A
        /// non-null object of any other type makes the cast throw InvalidCastException, while null
        /// passes the cast.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses "portPIoFsm" as the element name, the same XML name given to Meta in the static
        /// constructor.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Defaults) {
            this.WriteXml(w, "portPIoFsm", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Defaults) {
            // With DirtyOnly on an object that is not dirty, the method returns before writing
            // anything, so neither the element nor its children appear in the output.
            if (((option == WriteXmlOption.DirtyOnly) 
                        && (this.IsDirty() != true))) {
                return;
            }
            // The start tag is written for every option that gets past the check above. Only
            // Defaults adds attributes, so DirtyOnly on a dirty object, for example, yields a bare
            // <portPIoFsm> element wrapping whatever the children write.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.Defaults)) {
                // Every attribute below has its own copy of the same Defaults test. Attributes can
                // therefore be reordered or removed one by one without touching the others.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.Defaults)) {
                // dn, rn and status are inherited fields rather than ones declared here, yet they
                // are serialized alongside this class's own fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.Defaults)) {
                // XmlConvert.ToString formats independently of culture, which matches the
                // XmlConvert.ToUInt32 and ToByte calls used when reading these values back.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before WriteEndElement, so they nest inside this element, and
            // each receives the same option to apply its own dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // IsEmptyElement has to be read now, while the reader is still on the element. After
            // MoveToNextAttribute puts the reader on an attribute node, IsEmptyElement reports
            // false, and a self-closing element would then be mistaken for one with content.
            bool empty = r.IsEmptyElement;
            // The handle is attached before any parsing and is later passed unchanged to every
            // child's LoadFromXml.
            this.SetHandle(handle);
            // Walks the attributes in document order. When the loop ends, the reader sits on the
            // last attribute, and the r.Read() call further down steps from there to the first
            // node after the start tag.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching is case-sensitive. An attribute named "Dn" or "Progress", for
                    // example, does not reach its case and falls through to default.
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
                        case "instanceId":
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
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
                            // Unknown attributes are kept under their name with the first
                            // character upper-cased, so an attribute "extraFlag" is stored as
                            // "ExtraFlag" along with its raw text.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag. Reading on from here would
            // consume the parent's following nodes as if they belonged to this element.
            if (empty) {
                return;
            }
            // The loop stops at the first EndElement it meets and skips text, whitespace and
            // comments. That EndElement is this element's own closing tag only if each child's
            // LoadFromXml returns with the reader on that child's end tag, or on its start tag
            // when the child is self-closing.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The child type is chosen purely by element name. The child is added to the
                    // list before it is loaded, so it stays in the list even if its own load
                    // throws partway through.
                    UcsBase t = ClassFactory.CreateObject(r.Name);
                    this.child.Add(t);
                    t.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Always returns "fsm", the same rn string passed to UcsMoMeta in the static constructor.
        /// This rn carries no instance-specific part.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }

        /// <summary>
        /// Builds every piece of static metadata in one place. Each property is marked ReadOnly
        /// except Status, which is Implicit. Each is introduced at Version211a except Sacl, which
        /// uses Version302a.
        /// </summary>
        static PortPIoFsm() {
            // The pattern describes a timestamp of the form NNNN-NN-NNTNN:NN:NN, with an optional
            // dot and exactly three more digits for fractions of a second. The single empty-string
            // entry in the value list matches COMPLETION_TIME_.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                        ""}, new string[] {
                        "0-4294967295"});
            // The three allowed values here must stay in step with the CURRENT_FSM_* constants.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "InCompatSfpPresence",
                        "InCompatSfpReplaced",
                        "nop"}, new string[] {
                        "0-4294967295"});
            // Allows from zero to 256 characters drawn from letters, digits, space and the listed
            // punctuation, so an empty description also matches the pattern.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Progress is the only meta here whose last argument is "0-100" rather than
            // "0-4294967295".
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-100"});
            // This list repeats every RMT_ERR_CODE_* constant in the same order, ending with
            // "none". A new code has to be added both here and as a constant.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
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
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // The first group allows up to 32 tokens, each followed by a comma, and one optional
            // token may come last. So up to 33 tokens can appear. For example, "timeout,failure"
            // matches as "timeout," plus a final "failure". Because both parts are optional, the
            // pattern also matches an empty string.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-" +
                        "error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-i" +
                        "mplemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity" +
                        "-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-r" +
                        "eset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-ind" +
                        "eterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-de" +
                        "fect|service-not-supported|fru-not-supported|end-point-protocol-error|capabili" +
                        "ty-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malfor" +
                        "med|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-" +
                        "unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend" +
                        "-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|" +
                        "failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-no" +
                        "t-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-p" +
                        "oint-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterm" +
                        "inate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-poi" +
                        "nt-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemen" +
                        "ted-ignore|fru-info-malformed|timeout){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Up to four comma-terminated tokens plus one optional last token, so at most five,
            // for example "del,mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // Up to three comma-terminated tokens plus one optional last token, so at most four,
            // for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
            // The second argument "portPIoFsm" is the same element name WriteXml uses, and "fsm"
            // is the rn that MakeRn returns. PortPIoFsmStage is listed as the child class. The
            // property array has twelve entries and leaves out childAction and fsmStatus, even
            // though both are read and written as XML attributes.
            Meta = new UcsMoMeta("PortPIoFsm", "portPIoFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] {
                        "PortPIoFsmStage"}, new string[] {
                        ""}, new UcsPropertyMeta[] {
                        CompletionTimeMeta,
                        CurrentFsmMeta,
                        DescrMeta,
                        DnMeta,
                        InstanceIdMeta,
                        ProgressMeta,
                        RmtErrCodeMeta,
                        RmtErrDescrMeta,
                        RmtRsltMeta,
                        RnMeta,
                        SaclMeta,
                        StatusMeta});
            // A single-element array assigned once here. The field is not readonly, so it can be
            // replaced afterwards.
            AccessPrivilege = new string[] {
                    ""};
        }
    }
}
