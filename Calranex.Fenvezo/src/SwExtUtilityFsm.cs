/*
 * Holds one state-machine status record as a managed object that is filled from XML and written
 * back to XML. LoadFromXml copies the element's attributes into private fields and puts unknown or
 * unparsable attributes into the inherited extra-property bag. It then builds a child object
 * through ClassFactory for each nested element. WriteXml emits the same attributes in Default
 * mode, writes nothing for a clean object in DirtyOnly mode, and then hands children to the base
 * writer. The static constructor builds the per-property metadata before the class metadata that
 * lists it, so the order of those assignments matters.
 */
namespace Calranex.Fenvezo{

using System;
using System.Xml;

/// <summary>
/// dn, rn, status, the child list, the extra-property bag and the dirty mask are not declared here
/// but come from the base classes, and every method below reads or writes them.
/// </summary>
public class SwExtUtilityFsm : FenvezoManagedObject{
    public const string COMPLETION_TIME_ = "";
    /// <summary>
    /// These two values are the only ones listed in CurrentFsmMeta. LoadFromXml stores whatever
    /// text arrives for currentFsm without checking it against them.
    /// </summary>
    public const string CURRENT_FSM_CONF_PORT_BREAKOUT = "ConfPortBreakout";
    public const string CURRENT_FSM_NOP = "nop";
    /// <summary>
    /// Candidate text values for the fsmStatus attribute. LoadFromXml copies that attribute as-is
    /// and WriteXml echoes it back, so the field can hold text outside this set.
    /// </summary>
    public const string FSM_STATUS_FAIL = "fail";
    public const string FSM_STATUS_IN_PROGRESS = "inProgress";
    public const string FSM_STATUS_NOP = "nop";
    public const string FSM_STATUS_PENDING = "pending";
    public const string FSM_STATUS_SKIP = "skip";
    public const string FSM_STATUS_SUCCESS = "success";
    public const string FSM_STATUS_THROTTLED = "throttled";
    /// <summary>
    /// Each RMT_ERR_CODE_ constant is passed, in the order declared here, as the allowed-value list
    /// of RmtErrCodeMeta. A code added here but not to that array stays out of the metadata.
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
    /// The non-error code, placed last in RmtErrCodeMeta's allowed values.
    /// </summary>
    public const string RMT_ERR_CODE_NONE = "none";
    /// <summary>
    /// The value MarkDirty stores into the dirty mask. 15 is binary 1111, so the low four bits are
    /// set at once and any higher bits are cleared.
    /// </summary>
    private const uint FLD_MASK0 = 15;
    
    /// <summary>
    /// Property descriptors built once by the static constructor. Each pairs a C# property name
    /// with its XML attribute name, its type and its allowed values or pattern, and all twelve are
    /// gathered into Meta.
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
    /// Class-level descriptor. It receives the property descriptors above in an array, so it must
    /// be assigned after them.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

    /// <summary>
    /// Backing fields. In this class only LoadFromXml assigns them and the getters return them
    /// unchanged, so a never-loaded object reports null strings and zero numbers.
    /// </summary>
    private string childAction;

    private string completionTime;

    private string currentFsm;

    private string descr;

    /// <summary>
    /// Like childAction, fsmStatus has no descriptor in Meta and only a protected internal getter,
    /// yet WriteXml still writes it in Default mode.
    /// </summary>
    private string fsmStatus;

    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so text from 0 to 4294967295 loads. Negative, larger or
    /// non-numeric text lands in the extra-property bag instead.
    /// </summary>
    private uint instanceId;

    /// <summary>
    /// Parsed as a byte, so text from 0 to 255 loads even though ProgressMeta records 0-100. For
    /// example, 150 is stored as 150, while 256 overflows and goes to the extra-property bag.
    /// </summary>
    private byte progress;

    private string rmtErrCode;

    private string rmtErrDescr;

    private string rmtRslt;

    private string sacl;

    /// <summary>
    /// Public and not readonly, so other code can replace the array the static constructor assigns.
    /// </summary>
    public static string[] AccessPrivilege;

    /// <summary>
    /// Overwrites the mask with FLD_MASK0 rather than combining bits, so any bits set earlier above
    /// the low four are dropped.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Visible only within the assembly and derived classes. Its value comes solely from the
    /// childAction attribute read in LoadFromXml.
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
    /// Returns the raw byte; nothing here clamps it to the 0-100 range recorded in ProgressMeta.
    /// </summary>
    public byte Progress {
        get {
            return this.progress;
        }
    }
    
    /// <summary>
    /// Returns the attribute text exactly as loaded, without checking it against the RMT_ERR_CODE_
    /// constants.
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
    /// The argument is cast to UcsBase before it is added, so an object of another type throws
    /// InvalidCastException, while a null reference passes the cast.
    /// </summary>
    public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
        child.Add((Calranex.Ucs.Core.UcsBase)mo);
    }

    /// <summary>
    /// Uses swExtUtilityFsm, the same XML element name recorded in Meta, so elements written
    /// through this overload carry the class's registered name.
    /// </summary>
    public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default) {
        WriteXml(w, "swExtUtilityFsm", option);
    }

    public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default) {
        // In DirtyOnly mode a clean object writes no element at all, not even an empty one. A
        // dirty object falls through and still gets its element.
        if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && (this.IsDirty() == false)) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute below is gated on Default. With DirtyOnly, or any other option, a dirty
        // object therefore produces a bare element holding only its children.
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("completionTime", completionTime);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("currentFsm", currentFsm);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("descr", descr);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("fsmStatus", fsmStatus);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            // Numbers go through XmlConvert, which formats them invariantly. For example,
            // instanceId 4294967295 is written as 4294967295 and progress 42 as 42, and
            // LoadFromXml parses both back to the same values.
            w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("progress", XmlConvert.ToString(progress));
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("rmtErrCode", rmtErrCode);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("rmtRslt", rmtRslt);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("rn", rn);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) {
            w.WriteAttributeString("status", status);
        }
        // Children are written only after all attributes, because XmlWriter rejects an attribute
        // once element content has started. The same option is passed down unchanged.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
        // Captured before the attribute loop because IsEmptyElement reports on the element node
        // only. Once the reader moves onto an attribute it returns false.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored before anything else and is also passed to every child load, so the
        // whole loaded subtree shares it.
        SetHandle(handle);
        while (r.MoveToNextAttribute()) {
            // An exception from a conversion, such as XmlConvert rejecting abc for instanceId or
            // 300 for progress, is caught for that attribute alone. The raw text goes into the
            // extra-property bag and the field keeps its previous value, so one bad attribute does
            // not stop the load.
            try {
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
                        instanceId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "progress":
                        progress = XmlConvert.ToByte(r.Value);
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
                    // Attributes this class does not recognise are kept rather than dropped. The
                    // key is the attribute name passed through CoreUtils.FirstCharUpper.
                    default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no content and no end tag, so reading on would consume nodes
        // that belong to the parent.
        if (isEmpty) { return; }
        // After the attribute loop the reader sits on an attribute, so Read moves into the
        // element's content. The loop ends at the first EndElement, which is this element's own
        // end tag only if each child's LoadFromXml leaves the reader on that child's last node.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            // Text, whitespace, comments and any other non-element nodes between children are
            // skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // Each nested element becomes a child created by ClassFactory from its tag name. It is
            // added to the list before it loads, so a child whose load throws still remains in the
            // list.
            Calranex.Ucs.Core.UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
            child.Add(ucsBaseChild);
            ucsBaseChild.LoadFromXml(r, handle);
        }
    }
    
    /// <summary>
    /// Returns the fixed text fsm, the same naming text given to Meta. It takes no arguments
    /// because the name depends on no property value.
    /// </summary>
    public static string MakeRn() {
        string rn;
        rn = "fsm";
        return rn;
    }
    
    /// <summary>
    /// Runs once before the class is first used. The property descriptors must be created before
    /// Meta, because Meta's constructor receives them in an array. If the order were swapped, that
    /// array would hold nulls, since static readonly fields start out null.
    /// </summary>
    static SwExtUtilityFsm() {
        {
            // The CompletionTime pattern expects four digits, dash, two digits, dash, two digits,
            // the letter T, then two-digit groups separated by colons, with an optional dot and
            // exactly three more digits.
            CompletionTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"", }, new string[] {"0-4294967295"});
            // CurrentFsm is limited to the two CURRENT_FSM_ constants and has no pattern.
            CurrentFsmMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), null, new string[] {CURRENT_FSM_CONF_PORT_BREAKOUT, CURRENT_FSM_NOP, }, new string[] {"0-4294967295"});
            // The Descr pattern allows 0 to 256 characters drawn from letters, digits, space and
            // the listed punctuation. The double quote, apostrophe, angle brackets, equals sign
            // and backslash are not in the set.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            // Dn and Rn pass 0 and 256 (0x100) in the two uint? arguments, which most other
            // descriptors leave null.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
            InstanceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
            // Progress records the range 0-100, while every other descriptor records 0-4294967295.
            ProgressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-100"});
            // The allowed values are the RMT_ERR_CODE_ constants in the order declared above,
            // ending with none.
            RmtErrCodeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), null, new string[] {RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] {"0-4294967295"});
            // RmtErrDescr passes 0 and 510 (0x1FE) in the slots where Dn and Rn pass 0 and 256.
            RmtErrDescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
            // The RmtRslt pattern allows up to 32 comma-terminated result words followed by an
            // optional final word, so at most 33 words. For example, timeout,failure matches as
            // one terminated word plus a final one.
            RmtRsltMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
            // The Sacl pattern allows up to four comma-terminated words plus one final word, each
            // from none, del, mod, addchild and cascade. For example, del,mod,cascade matches.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, default(uint?), default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Status is the only descriptor with ReadWrite access; all the others are Internal.
            // Its pattern allows up to four words from removed, created, modified and deleted,
            // separated by commas.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // Records the class name, the XML element name swExtUtilityFsm and the naming text fsm
            // that MakeRn returns, with Implicit access. It also passes the single class name
            // SwExtUtilityFsmStage and all twelve property descriptors.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("SwExtUtilityFsm", "swExtUtilityFsm", "fsm", _VersionMeta.Version311e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Implicit, new string[] {"SwExtUtilityFsmStage", }, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
            AccessPrivilege = new string[] {""};
        }
    }
}
}
