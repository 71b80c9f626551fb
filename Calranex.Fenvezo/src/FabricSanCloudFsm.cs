/*
 * Holds an FSM record for one object (which FSM is current, its status, progress, completion time
 * and remote error details) and converts it to and from XML. LoadFromXml fills the private fields
 * from the element's attributes and puts unknown or unconvertible attributes into the
 * extra-property bag. It then creates one child object per nested element through ClassFactory and
 * hands the reader to that child. WriteXml writes the same attribute names back under the element
 * name fabricSanCloudFsm, then passes the writer on to the children. The static constructor builds
 * the per-property metadata and the class-level Meta, whose allowed-value lists repeat the string
 * constants declared at the top, so the two must be edited together.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    /// <summary>
    /// Derives from FenvezoManagedObject. The members dn, rn, status, child, xtraProperty and
    /// dirtyMask0 are used here without being declared in this class, so they come from that base
    /// chain.
    /// </summary>
    public class FabricSanCloudFsm : FenvezoManagedObject {
        
        /// <summary>
        /// This is the only named constant for CompletionTime, and CompletionTimeMeta's
        /// allowed-value list holds the same single entry, so the two have to stay equal.
        /// </summary>
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// The CURRENT_FSM_ values are the two entries of CurrentFsmMeta's allowed list.
        /// LoadFromXml stores currentFsm as whatever string the XML carried and does not compare it
        /// with these.
        /// </summary>
        public const string CURRENT_FSM_SWITCH_MODE = "SwitchMode";

        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// The FSM_STATUS_ values describe fsmStatus, which is read and written as a raw string.
        /// FsmStatus has no UcsPropertyMeta in Meta, so these constants are the only place in this
        /// class that lists its values.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_PENDING = "pending";

        public const string FSM_STATUS_SKIP = "skip";

        public const string FSM_STATUS_SUCCESS = "success";

        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// Each RMT_ERR_CODE_ constant matches one entry, in the same order, of RmtErrCodeMeta's
        /// allowed-value list. That list is spelled out literally rather than built from these
        /// constants, so adding or renaming a code means changing both places.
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

        /// <summary>
        /// The double hyphen in this value is part of the string. Matching is by exact text, so it
        /// must be kept as written here and in RmtErrCodeMeta.
        /// </summary>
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

        /// <summary>
        /// This is the last entry of the allowed list and the only one without the ERR- prefix.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. 15 is binary 1111, so the four lowest bits
        /// of the mask are set together.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// There is one UcsPropertyMeta for each property listed in Meta. Each is assigned once in
        /// the static constructor, which runs before any instance exists or any static member is
        /// read, so none is null when used.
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
        /// Meta is built last in the static constructor because it gathers the property metas above
        /// into its array. If it were built earlier, that array would hold nulls.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Unlike the metas this field is not readonly, so any code can replace the array after the
        /// static constructor sets it.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// The backing fields are set only by LoadFromXml. The class has getters and no setters, so
        /// a new instance keeps null strings and zero numbers until it is loaded.
        /// </summary>
        private string childAction;

        private string completionTime;

        private string currentFsm;

        private string descr;

        private string fsmStatus;

        /// <summary>
        /// It is typed uint to match InstanceIdMeta's typeof(uint), and that meta's range
        /// 0-4294967295 is exactly the uint range.
        /// </summary>
        private uint instanceId;

        /// <summary>
        /// It is typed byte to match ProgressMeta's typeof(byte). That meta's range 0-100 is
        /// narrower than the 0 to 255 a byte can hold.
        /// </summary>
        private byte progress;

        private string rmtErrCode;

        private string rmtErrDescr;

        private string rmtRslt;

        private string sacl;

        /// <summary>
        /// The mask is overwritten, not combined with an OR, so any bits already set above the
        /// lowest four are cleared by this call.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// ChildAction and FsmStatus are protected internal, visible only inside this assembly and
        /// to subclasses, while the other getters are public. Both are still read and written as
        /// XML attributes.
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
        
        /// <summary>
        /// Returns the descr text as loaded. DescrMeta's 256-character pattern is not applied by
        /// LoadFromXml.
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
        }
        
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
        
        /// <summary>
        /// Returns the raw attribute text. Nothing in this class checks it against the
        /// RMT_ERR_CODE_ constants, so it can hold any string the XML carried.
        /// </summary>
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
        
        /// <summary>
        /// Returns the comma-separated list described by RmtRsltMeta's pattern as one string,
        /// without splitting it.
        /// </summary>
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
        /// Appends to the child collection without checking the object's type or looking for
        /// duplicates. LoadFromXml adds to the same collection directly, and WriteXml hands that
        /// collection's writing to childWriteXml after the attributes.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Fixes the element name to fabricSanCloudFsm, the same XML name Meta records, and passes
        /// on to the overload that takes a name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option= Calranex.Ucs.Core.WriteXmlOption.All) {
            this.WriteXml(w, "fabricSanCloudFsm", option);
        }
        
        /// <summary>
        /// Under the Dirty option a clean object writes nothing, not even an empty element. A dirty
        /// object gets a start element and then goes through the attribute checks below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option= Calranex.Ucs.Core.WriteXmlOption.All) {
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty)) {
                if ((this.IsDirty() == false)) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Every attribute is written only when option is All. Under Dirty or any other option
            // the element gets none of this object's attributes, and only the children and the end
            // element follow.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // dn, rn and status are inherited fields. They are written in the same
                // alphabetical run as this class's own fields, which is also the order LoadFromXml
                // tests names in.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // The numbers go through XmlConvert.ToString, so they round-trip with the
                // XmlConvert.ToUInt32 and ToByte calls in LoadFromXml. For example, instanceId 42
                // is written as 42 and parses back to 42.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children come after every attribute because XmlWriter refuses attributes once
            // element content has started. Moving this call above the attribute writes would make
            // those writes throw.
            this.childWriteXml(w, option);
            // Closes the element opened above. It pairs with WriteStartElement on every path that
            // got past the Dirty check.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then reads
        /// nested elements until it meets an end element, and leaves the reader on that end element
        /// for the caller's next Read to move past.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle= null) {
            // IsEmptyElement has to be read here while the reader is still on the element. Once
            // MoveToFirstAttribute moves it onto an attribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute is read, and the same handle is passed to
            // every child in the loop below, so the whole loaded subtree receives it.
            this.SetHandle(handle);
        // When the element has no attributes this block is skipped and every field keeps its
        // earlier value.
        if ((r.MoveToFirstAttribute() == true)) {
                do {
                    // The try covers one attribute at a time, so a bad value affects only that
                    // attribute and the do-while goes on to the next one.
                    try {
                        // Names are matched by exact, case-sensitive string equality. An attribute
                        // spelled ChildAction, for example, does not match here and ends up in
                        // xtraProperty.
                        if ((r.Name == "childAction")) {
                            this.childAction = r.Value;
                        }
                        else {
                            if ((r.Name == "completionTime")) {
                                this.completionTime = r.Value;
                            }
                            else {
                                if ((r.Name == "currentFsm")) {
                                    this.currentFsm = r.Value;
                                }
                                else {
                                    if ((r.Name == "descr")) {
                                        this.descr = r.Value;
                                    }
                                    else {
                                        if ((r.Name == "dn")) {
                                            this.dn = r.Value;
                                        }
                                        else {
                                            if ((r.Name == "fsmStatus")) {
                                                this.fsmStatus = r.Value;
                                            }
                                            else {
                                                if ((r.Name == "instanceId")) {
                                                    // If ToUInt32 throws, for example on -1 or on text
                                                    // that is not a number, control jumps to the catch
                                                    // and instanceId keeps its earlier value.
                                                    this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                                                }
                                                else {
                                                    if ((r.Name == "progress")) {
                                                        // ToByte accepts 0 to 255 and does not check
                                                        // ProgressMeta's 0-100. A value of 300 overflows the
                                                        // conversion and goes to the catch, leaving progress
                                                        // unchanged.
                                                        this.progress = System.Xml.XmlConvert.ToByte(r.Value);
                                                    }
                                                    else {
                                                        if ((r.Name == "rmtErrCode")) {
                                                            this.rmtErrCode = r.Value;
                                                        }
                                                        else {
                                                            if ((r.Name == "rmtErrDescr")) {
                                                                this.rmtErrDescr = r.Value;
                                                            }
                                                            else {
                                                                if ((r.Name == "rmtRslt")) {
                                                                    this.rmtRslt = r.Value;
                                                                }
                                                                else {
                                                                    if ((r.Name == "rn")) {
                                                                        this.rn = r.Value;
                                                                    }
                                                                    else {
                                                                        if ((r.Name == "sacl")) {
                                                                            this.sacl = r.Value;
                                                                        }
                                                                        else {
                                                                            if ((r.Name == "status")) {
                                                                                this.status = r.Value;
                                                                            }
                                                                            else {
                                                                                // An attribute with no field in this class is kept
                                                                                // rather than dropped. It is stored under the key
                                                                                // CoreUtils.FirstCharUpper makes from its XML name,
                                                                                // so it survives a load.
                                                                                this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch {
                        // The XmlConvert conversions for instanceId and progress are the steps
                        // above that throw on malformed text. When one does, the raw text is
                        // stored here the same way as an unknown attribute.
                        this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                }
                while ((r.MoveToNextAttribute() == true));
            }
            // An element written as self-closing has no children and no end element of its own.
            // Reading further would consume nodes that belong to the parent.
            if ((empty == true)) {
                return;
            }
            // Nodes that are neither elements nor end elements, such as whitespace, text or
            // comments, are passed over by this loop.
            while ((r.Read() == true)) {
                // The first end element seen at this level is taken as this object's closing tag.
                // That holds only if each child's LoadFromXml leaves the reader on its own end
                // element.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                    // ClassFactory.CreateObject picks the object from the element name. Meta lists
                    // FabricSanCloudFsmStage as this class's child class.
                    Calranex.Ucs.Core.UcsBase c = ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so it stays in the collection even
                    // if its own LoadFromXml throws partway through.
                    this.child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Takes no arguments because the rn has no variable part. The same fsm string is passed to
        /// Meta as its rn.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }
        
        /// <summary>
        /// Leaves every field at its default, with null strings and zero numbers. Values arrive
        /// only through LoadFromXml.
        /// </summary>
        public FabricSanCloudFsm() {
        }
        
        /// <summary>
        /// Runs once, before the class is first used. Each property meta gets a property name, an
        /// XML name, a CLR type, a version and an access type, followed by two nullable numbers, a
        /// pattern, a list of named values and a list of ranges.
        /// </summary>
        static FabricSanCloudFsm() {
            // The pattern admits four digits, a dash, two digits, a dash, two digits and T. Then
            // come hours, minutes and seconds as two digits each separated by colons, with an
            // optional dot and three more digits.
            CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {
                        ""}, new string[] {
                        "0-4294967295"});
            // SwitchMode and nop repeat CURRENT_FSM_SWITCH_MODE and CURRENT_FSM_NOP, so renaming
            // either constant's value means editing this list too.
            CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "SwitchMode",
                        "nop"}, new string[] {
                        "0-4294967295"});
            // The pattern admits up to 256 characters drawn from letters, digits, space and the
            // listed punctuation. Characters such as double quotes, apostrophes, equals, < and >
            // are outside the set.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {
                        "0-4294967295"});
            // Dn gets the numbers 0 and 256 and no pattern, as Rn does below, while RmtErrDescr
            // gets 0 and 510.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0), new System.Nullable<uint>(256), null, new string[0], new string[] {
                        "0-4294967295"});
            InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // 0-100 is the only range in this constructor narrower than its type. Every other meta
            // uses 0-4294967295.
            ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-100"});
            // The values mix upper- and lower-case spellings, as in ERR-DNS-get-error beside
            // ERR-ldap-get-error, so any comparison has to use the exact spelling.
            RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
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
            // It has no pattern and no named values, only the numbers 0 and 510, so its text is
            // not limited to any character set.
            RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0), new System.Nullable<uint>(510), null, new string[0], new string[] {
                        "0-4294967295"});
            // The pattern admits up to 32 names each followed by a comma, then at most one more
            // name, so a list holds at most 33 names. For example, failure,timeout matches as one
            // comma-ended name plus a final name, and the empty string matches too.
            RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0), new System.Nullable<uint>(256), null, new string[0], new string[] {
                        "0-4294967295"});
            // Sacl alone carries Version302a, while every other meta here carries Version211a. Its
            // pattern admits at most five of none, del, mod, addchild and cascade, such as
            // del,mod.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo._VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Status is the only meta marked ReadWrite; all the others are ReadOnly. Its pattern
            // admits at most four of removed, created, modified and deleted, for instance
            // created,modified.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // The XML name fabricSanCloudFsm and the rn fsm match WriteXml and MakeRn, and
            // FabricSanCloudFsmStage is the one listed child class. The property array leaves out
            // ChildAction and FsmStatus, even though both are read and written as attributes.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("FabricSanCloudFsm", "fabricSanCloudFsm", "fsm", Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.OutputOnly, new string[] {
                        "FabricSanCloudFsmStage"}, new string[] {
                        ""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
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
            // Assigned after Meta. A one-element array is set here, and since the field is not
            // readonly that array can be replaced later.
            AccessPrivilege = new string[] {
                    ""};
        }
    }
}
