/*
 * Holds one extvmmKeyStoreFsm XML element as a read-only object. LoadFromXml copies the element's
 * attributes into private fields, sends unknown or unparsable attributes to xtraProperty, and
 * builds one child object for each nested element through ClassFactory. The getters then expose
 * those fields. WriteXml writes the same fields back as attributes, followed by the children. The
 * static constructor builds the per-property metadata and the Meta record, which ties the
 * properties, the rn "fsm" and the child class ExtvmmKeyStoreFsmStage together. The fields are the
 * only state shared by loading and writing, so writing before any load emits default field values.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ExtvmmKeyStoreFsm : FenvezoManagedObject
{

/// <summary>
/// The FSM_STATUS_ constants are the string values compared against FsmStatus. No UcsPropertyMeta
/// in this class lists them, so nothing here checks that a loaded fsmStatus is one of them.
/// </summary>
public const string FSM_STATUS_FAIL = "fail";

public const string FSM_STATUS_IN_PROGRESS = "inProgress";

public const string FSM_STATUS_NOP = "nop";

public const string FSM_STATUS_PENDING = "pending";

public const string FSM_STATUS_SKIP = "skip";

public const string FSM_STATUS_SUCCESS = "success";

public const string FSM_STATUS_THROTTLED = "throttled";





/// <summary>
/// Set only by LoadFromXml from the childAction attribute. It has no UcsPropertyMeta entry,
/// although WriteXml still writes it under the Defaults option.
/// </summary>
protected internal string ChildAction {
  get { return this.childAction; }
}

/// <summary>
/// Holds the raw completionTime attribute text. It is not parsed into a date type, so any format
/// check is left to the pattern in CompletionTimeMeta.
/// </summary>
public string CompletionTime {
  get { return this.completionTime; }
}

public const string COMPLETION_TIME_ = "";



/// <summary>
/// Holds the raw currentFsm attribute. The two CURRENT_FSM_ constants below match the two allowed
/// values listed in CurrentFsmMeta.
/// </summary>
public string CurrentFsm {
  get { return this.currentFsm; }
}

public const string CURRENT_FSM_CERT_INSTALL = "certInstall";

public const string CURRENT_FSM_NOP = "nop";



public string Descr {
  get { return this.descr; }
}



/// <summary>
/// Like ChildAction, this is serialized by WriteXml but has no metadata entry in Meta. Compare it
/// against the FSM_STATUS_ constants.
/// </summary>
protected internal string FsmStatus {
  get { return this.fsmStatus; }
}





/// <summary>
/// Parsed with XmlConvert.ToUInt32, so the text must be a plain non-negative integer no larger than
/// 4294967295. Otherwise the attribute ends up in xtraProperty and this keeps its previous value.
/// </summary>
public uint InstanceId {
  get { return this.instanceId; }
}





/// <summary>
/// Parsed with XmlConvert.ToByte, which accepts 0 to 255. The 0-100 range appears only in
/// ProgressMeta. For example, progress="300" overflows the parse, so the value is stored under
/// "Progress" in xtraProperty and this getter keeps its earlier value.
/// </summary>
public byte Progress {
  get { return this.progress; }
}





/// <summary>
/// Holds the raw rmtErrCode attribute. The RMT_ERR_CODE_ constants that follow repeat, one for one,
/// the allowed-value list in RmtErrCodeMeta, ending with "none".
/// </summary>
public string RmtErrCode {
  get { return this.rmtErrCode; }
}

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
/// Free text copied from rmtErrDescr. RmtErrDescrMeta passes the numbers 0 and 510 where most other
/// property metas pass null.
/// </summary>
public string RmtErrDescr {
  get { return this.rmtErrDescr; }
}



/// <summary>
/// Raw rmtRslt text. RmtRsltMeta describes it as a comma-separated list of result keywords,
/// allowing up to 32 comma-terminated items plus one optional final item.
/// </summary>
public string RmtRslt {
  get { return this.rmtRslt; }
}



/// <summary>
/// Raw sacl text. SaclMeta describes it as up to five comma-separated tokens drawn from none, del,
/// mod, addchild and cascade.
/// </summary>
public string Sacl {
  get { return this.sacl; }
}




    /// <summary>
    /// These metadata fields are assigned only in the static constructor. Each stays null until
    /// that constructor runs, which the runtime guarantees happens before first use of the class.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta CompletionTimeMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentFsmMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta InstanceIdMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProgressMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrCodeMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtErrDescrMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta RmtRsltMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;

    /// <summary>
    /// Class-level metadata built last in the static constructor, because its property array reads
    /// the twelve property metas above and would capture nulls if it were built first.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

    public static string[] AccessPrivilege = {
"",
};
        
        /// <summary>
        /// The only dirty-mask constant this class declares. MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than OR-ing it in, so any other bits
        /// previously set in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Backing fields filled by LoadFromXml and read by WriteXml and the getters. No setter in
        /// this class changes them, so a new instance holds null strings and zero numbers until it
        /// is loaded.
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
        /// Casts to UcsBase before adding to child. An object that is a ManagedObject but not a
        /// UcsBase makes the cast throw InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((Calranex.Ucs.Core.UcsBase)(mo));
        }
        
        /// <summary>
        /// Uses the element name "extvmmKeyStoreFsm", the same XML name registered in Meta, so
        /// output from this overload can be read back by code that dispatches on that name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, 
            Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Defaults) {
            this.WriteXml(w, "extvmmKeyStoreFsm", option);
        }

        /// <summary>
        /// Writes the start tag, every attribute, then the children, then the end tag. The order
        /// matters because XmlWriter rejects attributes once child content has started. Each
        /// attribute is written only when option is exactly Defaults.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, 
            Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Defaults) {
            // With DirtyOnly on an object that IsDirty reports clean, nothing at all is written,
            // not even an empty element.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Under any option other than Defaults, including DirtyOnly on a dirty object, every
            // attribute test fails. The result is a bare element that still contains whatever
            // childWriteXml writes.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("completionTime", completionTime);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("currentFsm", currentFsm);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                // XmlConvert formats the number culture-independently, so the text always matches
                // what XmlConvert.ToUInt32 parses back in LoadFromXml.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString((uint)instanceId));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString((byte)progress));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("rmtErrCode", rmtErrCode);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("rmtRslt", rmtRslt);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.Defaults) {
                w.WriteAttributeString("status", status);
            }
            // Children are written with the same option, after all attributes and before the end
            // tag closes this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads the attributes,
        /// then any nested elements, and returns after consuming this element's end tag. An empty
        /// element is left with nothing further consumed.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
            // Captured before walking the attributes, because once the reader moves onto an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child's LoadFromXml below.
            base.SetHandle(handle);
            // Each attribute is handled on its own. A bad value affects only that attribute, and
            // the loop goes on to the next one.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names match case-sensitively, so an attribute such as "Progress" falls to
                    // the default branch instead of setting progress.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "completionTime":
                            completionTime = r.Value;
                            break;
                        case "currentFsm":
                            currentFsm = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fsmStatus":
                            fsmStatus = r.Value;
                            break;
                        case "instanceId":
                            instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            progress = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rmtErrCode":
                            rmtErrCode = r.Value;
                            break;
                        case "rmtErrDescr":
                            rmtErrDescr = r.Value;
                            break;
                        case "rmtRslt":
                            rmtRslt = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                        // Unrecognized attribute names are kept, not dropped, under the key
                        // returned by CoreUtils.FirstCharUpper for the name. Writing the object
                        // back out with WriteXml does not emit them.
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag. Reading on would consume the
            // parent's following nodes.
            if (isEmpty) {
                return;
            }
            // Only two node types are handled: an element becomes a new child, and the first end
            // tag stops the loop. Text, whitespace and comments are skipped.
            while (r.Read()) {
                // This stops correctly only if each child's LoadFromXml has already consumed its
                // own end tag. A child that returned early would make its end tag look like this
                // element's end, ending the loop too soon.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    break;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The object type is chosen from the element name by ClassFactory. The new
                    // object is added to child before it loads, so it is in the list even if its
                    // own load then throws.
                    Calranex.Ucs.Core.UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed name "fsm", the same rn string registered as the third argument of
        /// Meta, so every instance of this class has the same relative name under its parent.
        /// </summary>
        public static string MakeRn() {
            return "fsm";
        }

        /// <summary>
        /// Builds each property meta in turn, then Meta from them. Every property is marked
        /// ReadOnly except Status, which is Implicit, and each carries the range string
        /// "0-4294967295", the full uint span.
        /// </summary>
        static ExtvmmKeyStoreFsm() {
            // The pattern requires four digits, two, two, a literal T, then three two-digit groups
            // separated by colons, optionally followed by a dot and exactly three digits. The
            // dashes between the first three groups are literal.
            CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    @"",
                }, new string[] {
                    @"0-4294967295",
                });
            
            // The allowed-value list contains exactly the two strings held by
            // CURRENT_FSM_CERT_INSTALL and CURRENT_FSM_NOP.
            CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    @"certInstall",
                    @"nop",
                }, new string[] {
                    @"0-4294967295",
                });
            
            // The pattern limits descr to at most 256 characters from letters, digits, space and
            // the listed punctuation.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            
            // Dn and Rn are the only metas here besides RmtErrDescr that pass numbers, 0 and 256,
            // in the two argument slots where the others pass null.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            
            InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            // The range argument is "0-100" instead of the "0-4294967295" used by every other meta
            // in this constructor.
            ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {
                    @"0-100",
                });
            
            // The allowed list here must stay in step with the RMT_ERR_CODE_ constants above.
            // Adding a code in one place does not update the other.
            RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    @"ERR-2fa-auth-retry",
                    @"ERR-ACTIVATE-failed",
                    @"ERR-ACTIVATE-in-progress",
                    @"ERR-ACTIVATE-retry",
                    @"ERR-BIOS-TOKENS-OLD-BIOS",
                    @"ERR-BIOS-TOKENS-OLD-GARVILIA",
                    @"ERR-BIOS-network-boot-order-not-found",
                    @"ERR-BOARDCTRLUPDATE-ignore",
                    @"ERR-DIAG-cancelled",
                    @"ERR-DIAG-fsm-restarted",
                    @"ERR-DIAG-test-failed",
                    @"ERR-DNLD-authentication-failure",
                    @"ERR-DNLD-hostkey-mismatch",
                    @"ERR-DNLD-invalid-image",
                    @"ERR-DNLD-no-file",
                    @"ERR-DNLD-no-space",
                    @"ERR-DNLD-usb-unmounted",
                    @"ERR-DNS-delete-error",
                    @"ERR-DNS-get-error",
                    @"ERR-DNS-set-error",
                    @"ERR-Diagnostics-in-progress",
                    @"ERR-Diagnostics-memtest-in-progress",
                    @"ERR-Diagnostics-network-in-progress",
                    @"ERR-FILTER-illegal-format",
                    @"ERR-FSM-no-such-state",
                    @"ERR-HOST-fru-identity-mismatch",
                    @"ERR-HTTP-set-error",
                    @"ERR-HTTPS-set-error",
                    @"ERR-IBMC-analyze-results",
                    @"ERR-IBMC-connect-error",
                    @"ERR-IBMC-connector-info-retrieval-error",
                    @"ERR-IBMC-fru-retrieval-error",
                    @"ERR-IBMC-invalid-end-point-config",
                    @"ERR-IBMC-results-not-ready",
                    @"ERR-MAX-subscriptions-allowed-error",
                    @"ERR-MO-CONFIG-child-object-cant-be-configured",
                    @"ERR-MO-META-no-such-object-class",
                    @"ERR-MO-PROPERTY-no-such-property",
                    @"ERR-MO-PROPERTY-value-out-of-range",
                    @"ERR-MO-access-denied",
                    @"ERR-MO-deletion-rule-violation",
                    @"ERR-MO-duplicate-object",
                    @"ERR-MO-illegal-containment",
                    @"ERR-MO-illegal-creation",
                    @"ERR-MO-illegal-iterator-state",
                    @"ERR-MO-illegal-object-lifecycle-transition",
                    @"ERR-MO-naming-rule-violation",
                    @"ERR-MO-object-not-found",
                    @"ERR-MO-resource-allocation",
                    @"ERR-NTP-delete-error",
                    @"ERR-NTP-get-error",
                    @"ERR-NTP-set-error",
                    @"ERR-POWER-CAP-UNSUPPORTED",
                    @"ERR-POWER-PROFILE-IN-PROGRESS",
                    @"ERR-SERVER-mis-connect",
                    @"ERR-SWITCH-invalid-if-config",
                    @"ERR-TOKEN-request-denied",
                    @"ERR-UNABLE-TO-FETCH-BIOS-SETTINGS",
                    @"ERR-UPDATE-failed",
                    @"ERR-UPDATE-in-progress",
                    @"ERR-UPDATE-retry",
                    @"ERR-aaa-config-modify-error",
                    @"ERR-acct-realm-set-error",
                    @"ERR-admin-passwd-set",
                    @"ERR-auth-issue",
                    @"ERR-auth-realm-get-error",
                    @"ERR-auth-realm-set-error",
                    @"ERR-authentication",
                    @"ERR-authorization-required",
                    @"ERR-cli-session-limit-reached",
                    @"ERR-create-keyring",
                    @"ERR-create-locale",
                    @"ERR-create-role",
                    @"ERR-create-tp",
                    @"ERR-create-user",
                    @"ERR-delete-locale",
                    @"ERR-delete-role",
                    @"ERR-delete-session",
                    @"ERR-delete-user",
                    @"ERR-downgrade-fail",
                    @"ERR-efi-Diagnostics--in-progress",
                    @"ERR-enable-mgmt-conn",
                    @"ERR-ep-set-error",
                    @"ERR-get-max-http-user-sessions",
                    @"ERR-http-initializing",
                    @"ERR-insufficiently-equipped",
                    @"ERR-internal-error",
                    @"ERR-ldap-delete-error",
                    @"ERR-ldap-get-error",
                    @"ERR-ldap-group-modify-error",
                    @"ERR-ldap-group-set-error",
                    @"ERR-ldap-set-error",
                    @"ERR-locale-set-error",
                    @"ERR-max-userid-sessions-reached",
                    @"ERR-missing-method",
                    @"ERR-modify-locale",
                    @"ERR-modify-role",
                    @"ERR-modify-user",
                    @"ERR-modify-user-locale",
                    @"ERR-modify-user-role",
                    @"ERR-provider-group-modify-error",
                    @"ERR-provider-group-set-error",
                    @"ERR-radius-get-error",
                    @"ERR-radius-global-set-error",
                    @"ERR-radius-group-set-error",
                    @"ERR-radius-set-error",
                    @"ERR-request-timeout",
                    @"ERR-reset-adapter",
                    @"ERR-role-set-error",
                    @"ERR-secondary-node",
                    @"ERR-service-not-ready",
                    @"ERR-session-cache-full",
                    @"ERR-session-not-found",
                    @"ERR-set-min-passphrase-length",
                    @"ERR-set-network",
                    @"ERR-set-password-strength-check",
                    @"ERR-set-port-channel",
                    @"ERR-store-pre-login-banner-msg",
                    @"ERR-tacacs-enable-error",
                    @"ERR-tacacs-global-set-error",
                    @"ERR-tacacs-group-set-error",
                    @"ERR-tacacs-plus-get-error",
                    @"ERR-tacacs-set-error",
                    @"ERR-test-error-1",
                    @"ERR-test-error-2",
                    @"ERR-timezone-set-error",
                    @"ERR-user-account-expired",
                    @"ERR-user-set-error",
                    @"ERR-xml-parse-error",
                    @"none",
                }, new string[] {
                    @"0-4294967295",
                });
            
            
            RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            // Both halves of the pattern list the same keywords. The repeated group takes up to 32
            // items each ending in a comma, and the optional last item has no trailing comma, so a
            // list can hold at most 33 keywords.
            RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            // This is the only property meta that passes VersionMeta.Version302a. All the others
            // pass VersionMeta.Version211a.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            // Status is the only meta with access type Implicit. Its pattern allows up to four
            // comma-separated tokens from removed, created, modified and deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] {
                    @"0-4294967295",
                });
            
            // Registers the class and XML names, the rn "fsm" and ExtvmmKeyStoreFsmStage as the
            // one listed child class. It also registers the twelve property metas, which do not
            // include childAction or fsmStatus even though both are read and written as
            // attributes.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("ExtvmmKeyStoreFsm", "extvmmKeyStoreFsm", "fsm", VersionMeta.Version211a, Calranex.Ucs.Core.UcsMoMeta.AccessType.Implicit, new string[] {
                        "ExtvmmKeyStoreFsmStage",
                    }, new string[] {
                        @"",
                    }, new Calranex.Ucs.Core.UcsPropertyMeta[] {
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
                        StatusMeta,
                    });
        }
    }
}
