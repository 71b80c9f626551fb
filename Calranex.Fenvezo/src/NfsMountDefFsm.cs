/*
 * Holds one read-only record of a state machine's status as a managed object that can be rebuilt
 * from XML and written back to it. LoadFromXml fills the private fields from the attributes of one
 * element, keeps any unknown or unparsable attribute in xtraProperty, and then builds child
 * objects through ClassFactory until the element's end tag. WriteXml emits the same attributes,
 * plus the inherited dn, rn and status, under the element name nfsMountDefFsm and then passes the
 * children to childWriteXml. The static meta objects describe each property's XML name, type,
 * access and allowed values, and Meta ties them to the class name, the rn "fsm" and the child
 * class NfsMountDefFsmStage.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// Instances have no setters: in this class the private fields change only inside LoadFromXml,
    /// so a newly constructed object reports null strings and zero numbers until it has loaded an
    /// element. Children live in the inherited child collection. AddChild and LoadFromXml both
    /// append to it, and WriteXml serializes it after the attributes.
    /// </summary>
    public class NfsMountDefFsm : FenvezoManagedObject {
        
        public const string COMPLETION_TIME_ = "";
        
        /// <summary>
        /// Values the currentFsm attribute may hold; CurrentFsmMeta uses these two constants as its
        /// value set.
        /// </summary>
        public const string CURRENT_FSM_REPORT_NFS_MOUNT_SUSPEND = "ReportNfsMountSuspend";
        
        /// <summary>
        /// Holds the same text as FSM_STATUS_NOP, but the two constants describe different
        /// attributes, currentFsm and fsmStatus.
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";
        
        /// <summary>
        /// Values for the fsmStatus attribute. The fsmStatus field is loaded and written as a plain
        /// string, so nothing in this class rejects a value outside this group.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        
        public const string FSM_STATUS_NOP = "nop";
        
        public const string FSM_STATUS_PENDING = "pending";
        
        public const string FSM_STATUS_SKIP = "skip";
        
        public const string FSM_STATUS_SUCCESS = "success";
        
        public const string FSM_STATUS_THROTTLED = "throttled";
        
        /// <summary>
        /// Codes for the rmtErrCode attribute. RmtErrCodeMeta builds its value set from these
        /// constants, so a code added here must also be added to that array before the meta knows
        /// about it. LoadFromXml itself stores whatever string arrives.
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
        
        /// <summary>
        /// The final entry in RmtErrCodeMeta's value set.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        
        /// <summary>
        /// Each of these backing fields is filled from the XML attribute of the same name in
        /// LoadFromXml. WriteXml writes it back under that name, but only when the option is
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        
        private string completionTime;
        
        private string currentFsm;
        
        private string descr;
        
        private string fsmStatus;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so the attribute must be a non-negative integer no
        /// larger than 4294967295. Anything else leaves the field unchanged and sends the raw text
        /// to xtraProperty.
        /// </summary>
        private uint instanceId;
        
        /// <summary>
        /// Parsed with XmlConvert.ToByte, which accepts 0 to 255, while ProgressMeta states 0-100.
        /// A value such as 150 therefore loads without error, because only the byte range is
        /// checked here.
        /// </summary>
        private byte progress;
        
        private string rmtErrCode;
        
        private string rmtErrDescr;
        
        /// <summary>
        /// Kept as one string; RmtRsltMeta describes it as a comma-separated list of result tokens.
        /// </summary>
        private string rmtRslt;
        
        /// <summary>
        /// Kept as one string; SaclMeta describes it as a comma-separated list drawn from none,
        /// del, mod, addchild and cascade.
        /// </summary>
        private string sacl;
        
        /// <summary>
        /// Mask value that MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public override void MarkDirty() {
            // Assigns rather than ORs, so after the call dirtyMask0 equals FLD_MASK0 exactly,
            // whatever bits it held before. WriteXml's Dirty mode decides whether to write
            // anything by calling IsDirty.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Exposed only as protected internal. Neither ChildAction nor FsmStatus has a property
        /// meta in Meta's list, yet both are still read and written as XML attributes.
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
        /// Returns the loaded text as is; DescrMeta's character pattern is not applied when it is
        /// loaded.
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
        
        /// <summary>
        /// Keeps its earlier value (zero on a new object) when the progress attribute fails to
        /// parse, because the catch path never assigns the field.
        /// </summary>
        public byte Progress {
            get {
                return this.progress;
            }
        }
        
        /// <summary>
        /// Returns whatever string was loaded. It may be outside the RMT_ERR_CODE_ constants,
        /// because LoadFromXml does no membership check.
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
        ///** Method to add a managed object child **
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The explicit cast to UcsBase throws InvalidCastException if mo is a ManagedObject
            // that is not a UcsBase. The object goes into the same child collection that
            // LoadFromXml fills, so WriteXml writes it together with any loaded children.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        ///** Method to write XML using XmlWriter created by user **
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            //Write XML header like <nfsMountDefFsm> and mandatory properties
            this.WriteXml(w, "nfsMountDefFsm", option);
        }

        /// <summary>
        /// In Dirty mode the method writes nothing at all when IsDirty is false. Otherwise it
        /// writes only the start tag, the children and the end tag, because every attribute write
        /// below is guarded by option == WriteXmlOption.All. For example, an object whose IsDirty
        /// returns true, written with Dirty, yields an nfsMountDefFsm element with no attributes
        /// that wraps its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            //Check the properties whether they're dirty
            if ((option == WriteXmlOption.Dirty && !IsDirty()))
                return;

            // The start tag must come before any WriteAttributeString call. XmlWriter attaches
            // attributes to the element most recently opened and throws InvalidOperationException
            // if an attribute follows content.
            w.WriteStartElement(localName);

            // Each attribute carries its own All check. All fourteen checks test the same
            // condition, so in All mode every attribute is written in the order given here.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are inherited fields rather than ones declared in this class,
                // but they are written in the same run as the local fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives culture-independent digits, so 4294967295 is written
                // as "4294967295" under any current culture. LoadFromXml's XmlConvert.ToUInt32
                // reads it back unchanged.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            if (option == WriteXmlOption.All) {
                // Written the same way: a byte of 42 becomes "42", which XmlConvert.ToByte parses
                // back to 42.
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.All) {
                // rn falls between rmtRslt and sacl, which keeps the attributes in ordinal order
                // of their XML names, from childAction to status.
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All) {
                // status is the only property whose meta is ReadWrite, yet here it is written only
                // in All mode, like the read-only ones.
                w.WriteAttributeString("status", this.status);
            }
            //Write child MOs of this MO
            this.childWriteXml(w, option);

            //Write end tag for MO
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the element's start tag. It reads the attributes
        /// first and then, unless the element is self-closing, reads child elements until this
        /// element's end tag. On the non-empty path the reader is left on that end tag, so a
        /// parent's read loop of the same shape moves past it with its next Read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement reports false. Reading it later would make a
            // self-closing element look as if it had content.
            bool isSelfClosing = r.IsEmptyElement;
            // The handle is stored before any parsing and is also passed to each child's
            // LoadFromXml, so the whole loaded subtree receives the same handle. It is null when
            // the caller gives none.
            SetHandle(handle);
            //loading attributes from XML //
            while (r.MoveToNextAttribute()) {
                // The try covers the numeric conversions, which throw FormatException or
                // OverflowException on bad text; the string cases only copy r.Value.
                try {
                    // The switch compares r.Name ordinally and in full. A differently cased name
                    // such as ChildAction, a prefixed name, or an xmlns declaration (which
                    // XmlReader also returns as an attribute) falls to default.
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
                            // For example, instanceId="12" sets the field to 12. instanceId="-1"
                            // makes ToUInt32 throw, and the catch stores the text in xtraProperty
                            // instead, leaving instanceId at its earlier value.
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // For example, progress="300" does not fit in a byte, so ToByte throws
                            // OverflowException and "300" is kept in xtraProperty under the key
                            // built from "progress".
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
                            // Attributes this class does not model are not dropped. They are kept
                            // in xtraProperty under a key that CoreUtils.FirstCharUpper builds
                            // from the attribute name.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Handles a failed conversion: the attribute is stored the same way as an
                    // unknown one, so the raw text stays available and loading continues with the
                    // next attribute instead of aborting.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            //if it's self closing, no child to load
            if (isSelfClosing)
                return;

            //loading child
            while (r.Read()) {
                // The first EndElement met here is this element's own end tag, because each
                // child's LoadFromXml consumes its own subtree before control returns. Text,
                // whitespace and comment nodes fail both checks and are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element) {
                    // The element name alone chooses the class that ClassFactory.CreateObject
                    // creates, so child elements are not limited to NfsMountDefFsmStage here.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the collection even if
                    // its own LoadFromXml throws partway through.
                    this.child.Add(child);
                    // The child reads from the same reader. When it returns, the reader sits on
                    // that child's last node, so the next Read here continues after the child.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same "fsm" that Meta declares as this class's rn; the result does not depend
        /// on any field.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }

        /// <summary>
        /// Leaves every field at its default until LoadFromXml runs: strings null, instanceId and
        /// progress 0.
        /// </summary>
        public NfsMountDefFsm() {
        }

        /// <summary>
        /// The pattern describes the completionTime text as four digits, a dash, two digits, a
        /// dash, two digits, a T, then hour, minute and second pairs separated by colons, with an
        /// optional dot followed by exactly three digits. LoadFromXml does not apply it; the field
        /// stores the raw string.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Value set built from the two CURRENT_FSM_ constants.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {CURRENT_FSM_REPORT_NFS_MOUNT_SUSPEND, CURRENT_FSM_NOP}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Quotes, angle brackets, the equals sign and the backslash are not in the
        /// class.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// dn and rn are the only properties here with explicit bounds of 0 and 256, and
        /// rmtErrDescr has 0 and 510. All the other metas pass default(uint?) for both bounds.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Declares a uint with range 0-4294967295, the full uint range, so every value that
        /// ToUInt32 accepts on load fits it.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Declares a range of 0-100 on a byte property. ToByte on load accepts 0-255, so this meta
        /// is the only place the narrower range is stated.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-100"}
            );

        /// <summary>
        /// The value set lists the RMT_ERR_CODE_ constants and ends with RMT_ERR_CODE_NONE. A new
        /// code constant must be added to this array as well to appear in the meta.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}
            , new string[] {"0-4294967295"}
            );
        
        /// <summary>
        /// Bounded at 0 and 510, twice the 256 used for dn and rn, and carries no pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The pattern accepts up to 32 tokens, each followed by a comma, and then at most one
        /// final token without a comma. For example, "timeout,failure" matches as "timeout,"
        /// followed by "failure". The empty string also matches, because both parts may repeat zero
        /// times.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Uses the same bounds as DnMeta; MakeRn and Meta both give this class's rn as fsm.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Tagged _VersionMeta.Version302a, while the other properties carry Version211a. The
        /// pattern allows up to four comma-terminated tokens plus one final token, so at most five
        /// tokens, for example "del,mod".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The only ReadWrite property meta here. The pattern allows up to four tokens from
        /// removed, created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The element name nfsMountDefFsm matches WriteXml's localName, and the rn fsm matches
        /// MakeRn; renaming one without the other makes them disagree. NfsMountDefFsmStage is
        /// declared as the child class. The property array lists twelve metas and leaves out
        /// ChildAction and FsmStatus.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("NfsMountDefFsm", "nfsMountDefFsm", "fsm", _VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.Nk, new string[] {"NfsMountDefFsmStage"}, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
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
                    StatusMeta}
            );

        /// <summary>
        /// Static, so one array is shared by all instances; it holds a single entry.
        /// </summary>
        public static string[] AccessPrivilege = {
            ""};

    }
}
