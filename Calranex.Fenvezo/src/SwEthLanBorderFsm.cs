/*
 * Holds one state-machine record in a typed in-memory form and converts it to and from XML.
 * LoadFromXml fills the private fields from the attributes of an element, then builds one child
 * object for each nested element. WriteXml writes the same fields back out as attributes and then
 * hands off to the children. The public properties only read those fields, so inside this class
 * the values change only by loading. A static constructor builds the property metadata and the
 * class-level Meta, which lists every property, the child class, and "fsm" as the relative name.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    
    using Calranex.Ucs.Core;
    
    /// <summary>
    ///<p><b>Managed Object Class:</b> SwEthLanBorderFsm</br>
    ///<b>Version:</b> 2.1(1a)</br></p>
    /// </summary>
    public class SwEthLanBorderFsm : FenvezoManagedObject {
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// The two CURRENT_FSM_ values are the same two strings that CurrentFsmMeta accepts, so
        /// either can be compared directly against CurrentFsm.
        /// </summary>
        public const string CURRENT_FSM_DEPLOY = "Deploy";

        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// The FSM_STATUS_ values are the strings to compare against FsmStatus. No property meta in
        /// Meta covers fsmStatus, so nothing in this class checks that a loaded value is one of
        /// them.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_PENDING = "pending";

        public const string FSM_STATUS_SKIP = "skip";

        public const string FSM_STATUS_SUCCESS = "success";

        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// Each RMT_ERR_CODE_ constant holds one of the strings listed as allowed values in
        /// RmtErrCodeMeta. Adding or removing a code means editing both this block and that list so
        /// they stay in step.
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
        /// NONE is the only RmtErrCode value that does not begin with "ERR-". It is the last entry
        /// in the allowed-value list of RmtErrCodeMeta.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// The property metas are static readonly and stay null until the static constructor
        /// assigns them. Code that reads them must run after the type has been initialised, which
        /// the runtime does before the first use of the class.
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
        /// These private fields are the loaded values behind the read-only properties. Inside this
        /// class only LoadFromXml assigns them. Dn, rn and status are not declared here: they are
        /// inherited fields that this class reads and writes directly.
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

        /// <summary>
        /// This is a public mutable array that holds a single element, so the reference can be
        /// shared and its contents changed by any caller.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {""};
        
        /// <summary>
        /// This mask covers the low four bits (binary 1111). MarkDirty stores it as the whole dirty
        /// state for this object.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        /// <summary>
        /// The mask is assigned, not OR-ed in, so any bits above the low four in dirtyMask0 are
        /// cleared by this call.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction and FsmStatus are written to XML like the other fields, but they are
        /// protected internal rather than public. Neither has an entry in the Meta property list.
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
        /// FsmStatus returns the raw attribute text as loaded. It is not checked against the
        /// FSM_STATUS_ constants.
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

        /// <summary>
        /// Progress is a byte, so it can hold 0 to 255 once loaded. ProgressMeta declares the range
        /// as "0-100", but this getter does not enforce that range.
        /// </summary>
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
        /// The ManagedObject is cast to UcsBase before it is stored. Passing an object that is not
        /// a UcsBase throws InvalidCastException, and nothing is added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// This overload fixes the element name to "swEthLanBorderFsm" and forwards to the named
        /// overload. Callers that need a different tag, such as a wrapper element, can call that
        /// overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal) {
            WriteXml(w, "swEthLanBorderFsm", option);
        }

        /// <summary>
        /// This overload writes one element named by localName. Each attribute is written only in
        /// Normal mode, and the children are then written with the same option. Under any other
        /// option the element comes out with no attributes, though it can still contain child
        /// elements.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal) {
            // In DirtyOnly mode, an object that reports itself clean produces no output at all,
            // not even an empty element. Because this check returns before childWriteXml, the
            // children of a clean object are not visited either.
            if(option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                 return;
            }
            // The start element must come before any WriteAttributeString call. The attributes
            // then follow in alphabetical order of their names.
            w.WriteStartElement(localName);
            // The option check is repeated for every attribute. This lets one attribute be made
            // conditional on its own without changing the others.
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if(option == WriteXmlOption.Normal) {
                // XmlConvert gives culture-independent text for the two numeric fields. For
                // example, an instanceId of 1234 is written as "1234", with no thousands
                // separator, whatever the current culture.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("rn", this.rn);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("status", this.status);
            }
            // The children are written after every attribute and before the end element. At that
            // point the writer is still inside this element, so each child becomes nested content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// This method reads attributes first and then child elements. The handle is passed down to
        /// every child, so the whole loaded tree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // IsEmptyElement is read before the reader moves onto the attributes. Once the reader
            // sits on an attribute node, IsEmptyElement is false, so a self-closing tag like
            // <swEthLanBorderFsm .../> would otherwise fall into the child loop.
            bool curNodeDone = r.IsEmptyElement;
            // The handle is stored before any field is set, so it is already in place when the
            // children are created and loaded further down.
            SetHandle(handle);
            // MoveToNextAttribute walks the attributes in document order and returns false after
            // the last one. An element with no attributes skips straight to the empty-element
            // check.
            while(r.MoveToNextAttribute()) {
            // The try block covers only the conversion and assignment for the current attribute. A
            // bad value therefore affects that one attribute, and the loop carries on with the
            // next.
            try {
                switch(r.Name) {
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

                    // Attribute names this class does not know are kept, not dropped. The key is
                    // the name with its first character upper-cased, so "fooBar" is stored as
                    // "FooBar".
                    default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
             // This path is reached when parsing a value throws. For example, progress="256" makes
             // XmlConvert.ToByte overflow. The raw text then goes into xtraProperty under
             // "Progress", and the progress field keeps whatever value it had before.
             xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
            // A self-closing element has no content or end tag to consume. Returning here leaves
            // the reader on this element's last attribute.
            if(curNodeDone) {
                return;
            }
            // The loop returns at the first end tag it reads. It therefore relies on each child's
            // LoadFromXml consuming that child's whole subtree, up to and including the child's
            // own end tag; this class's own version does that.
            while(r.Read()) {
                // The first end tag reached at this level is this element's own closing tag, so
                // loading stops there.
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between the children are skipped. Only
                // element nodes produce child objects.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                {
                     // The child's class is picked from the element's tag name by ClassFactory.
                     // Meta lists SwEthLanBorderFsmStage as the expected child class, but this
                     // line creates whatever class the tag name maps to.
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     // The child is added to the list before it loads. If its LoadFromXml throws,
                     // a partly filled child stays in the list.
                     this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// MakeRn returns "fsm", the same relative name given to Meta. This object therefore has
        /// one fixed name under its parent and takes no identifying arguments.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }
        
        /// <summary>
        /// The constructor sets no fields. Every value stays at its default (null for strings, 0
        /// for instanceId and progress) until LoadFromXml runs.
        /// </summary>
        public SwEthLanBorderFsm() :
                base() {
        }
        
        /// <summary>
        /// The property metas are built first, then Meta. Meta takes them in an array, and any that
        /// were still null at that point would end up in the array as null.
        /// </summary>
        static SwEthLanBorderFsm() {
            // The arguments are, in order: property name, XML attribute name, type, version,
            // access, minimum and maximum length, pattern, allowed values and numeric ranges. The
            // completionTime pattern accepts four digits, a dash, two digits, a dash, two digits,
            // then "T", then three colon-separated pairs of digits, with an optional dot and three
            // more digits.
            CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            // CurrentFsm is limited to the same two values as the CURRENT_FSM_ constants. Unlike
            // descr and the other pattern-checked properties, it has no pattern of its own.
            CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, null, new string[] { "Deploy", "nop"}, new string[] {"0-4294967295"});
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // The numeric range "0-100" narrows progress below the 0 to 255 that a byte can hold,
            // which fits a percentage reading.
            ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, null, new string[] {}, new string[] {"0-100"});
            // This allowed-value list repeats the RMT_ERR_CODE_ constants in the same order and
            // ends with "none". A code added in one place and not the other would leave the
            // constants and the metadata out of step.
            RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, null, new string[] { "ERR-2fa-auth-retry", "ERR-ACTIVATE-failed", "ERR-ACTIVATE-in-progress", "ERR-ACTIVATE-retry", "ERR-BIOS-TOKENS-OLD-BIOS", "ERR-BIOS-TOKENS-OLD-GARVILIA", "ERR-BIOS-network-boot-order-not-found", "ERR-BOARDCTRLUPDATE-ignore", "ERR-DIAG-cancelled", "ERR-DIAG-fsm-restarted", "ERR-DIAG-test-failed", "ERR-DNLD-authentication-failure", "ERR-DNLD-hostkey-mismatch", "ERR-DNLD-invalid-image", "ERR-DNLD-no-file", "ERR-DNLD-no-space", "ERR-DNLD-usb-unmounted", "ERR-DNS-delete-error", "ERR-DNS-get-error", "ERR-DNS-set-error", "ERR-Diagnostics-in-progress", "ERR-Diagnostics-memtest-in-progress", "ERR-Diagnostics-network-in-progress", "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HOST-fru-identity-mismatch", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-IBMC-analyze-results", "ERR-IBMC-connect-error", "ERR-IBMC-connector-info-retrieval-error", "ERR-IBMC-fru-retrieval-error", "ERR-IBMC-invalid-end-point-config", "ERR-IBMC-results-not-ready", "ERR-MAX-subscriptions-allowed-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-NTP-delete-error", "ERR-NTP-get-error", "ERR-NTP-set-error", "ERR-POWER-CAP-UNSUPPORTED", "ERR-POWER-PROFILE-IN-PROGRESS", "ERR-SERVER-mis-connect", "ERR-SWITCH-invalid-if-config", "ERR-TOKEN-request-denied", "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", "ERR-UPDATE-failed", "ERR-UPDATE-in-progress", "ERR-UPDATE-retry", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-admin-passwd-set", "ERR-auth-issue", "ERR-auth-realm-get-error", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-cli-session-limit-reached", "ERR-create-keyring", "ERR-create-locale", "ERR-create-role", "ERR-create-tp", "ERR-create-user", "ERR-delete-locale", "ERR-delete-role", "ERR-delete-session", "ERR-delete-user", "ERR-downgrade-fail", "ERR-efi-Diagnostics--in-progress", "ERR-enable-mgmt-conn", "ERR-ep-set-error", "ERR-get-max-http-user-sessions", "ERR-http-initializing", "ERR-insufficiently-equipped", "ERR-internal-error", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-locale-set-error", "ERR-max-userid-sessions-reached", "ERR-missing-method", "ERR-modify-locale", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-locale", "ERR-modify-user-role", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-get-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-reset-adapter", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-session-cache-full", "ERR-session-not-found", "ERR-set-min-passphrase-length", "ERR-set-network", "ERR-set-password-strength-check", "ERR-set-port-channel", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-plus-get-error", "ERR-tacacs-set-error", "ERR-test-error-1", "ERR-test-error-2", "ERR-timezone-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "none"}, new string[] {"0-4294967295"});
            RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // rmtRslt is a comma-separated list of result tokens taken from one fixed set. The
            // pattern allows up to 32 tokens that end in a comma plus one final token without a
            // comma, so up to 33 tokens in all, and it also matches an empty string.
            RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is the only property tagged with VersionMeta.Version302a; all the others use
            // Version211a. Its pattern allows a comma-separated list of up to five of none, del,
            // mod, addchild and cascade.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo.VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ConfigComputed, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Status is the only property here marked ReadWrite rather than ConfigComputed. Its
            // pattern allows up to four comma-separated words from removed, created, modified and
            // deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Meta ties together the class name, the XML tag, the relative name "fsm",
            // SwEthLanBorderFsmStage as the child class, and all twelve property metas.
            // ChildAction and FsmStatus are written to XML but are not among those twelve.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("SwEthLanBorderFsm", "swEthLanBorderFsm", "fsm", Calranex.Fenvezo.VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput, new string[] {"SwEthLanBorderFsmStage"}, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
        }
    }
}
