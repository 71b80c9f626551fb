/*
 * Models a remote "aaaEpFsm" managed object that reports a state machine's status, progress and
 * remote error details, and moves it to and from XML. LoadFromXml copies each known attribute into
 * a private field, sends unknown or unconvertible attributes to xtraProperty, and builds child
 * objects through ClassFactory for nested elements. WriteXml emits the same attributes in the same
 * order and then the children. The static constructor builds per-property metadata (type, version,
 * access, pattern, allowed values, range) and the class-level Meta that joins them with the "fsm"
 * relative name and the AaaEpFsmStage child class. The properties have getters only, so in this
 * file the fields change only through LoadFromXml.
 */
namespace Calranex.Fenvezo {
  using System;
  using System.Xml;
  using Calranex.Ucs.Core;

  /// <summary>
  /// <para>Class for Aaa Ep Fsm</para>
  /// </summary>
  public class AaaEpFsm : FenvezoManagedObject {
  
    /// <summary>
    /// Dirty bit mask covering the four low bits (0xF is binary 1111); MarkDirty assigns it whole
    /// to dirtyMask0 instead of setting single bits.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu;
    /// <summary>
    /// Sole named value passed in CompletionTimeMeta's allowed-value list; the timestamp pattern in
    /// that meta describes the ordinary values.
    /// </summary>
    public const string COMPLETION_TIME_ = "";
    /// <summary>
    /// Together with CURRENT_FSM_UPDATE_EP, these are the two named values listed for
    /// CurrentFsmMeta.
    /// </summary>
    public const string CURRENT_FSM_NOP = "nop";
    public const string CURRENT_FSM_UPDATE_EP = "updateEp";
    /// <summary>
    /// The FSM_STATUS_* values describe the fsmStatus attribute, but no property meta in the static
    /// constructor uses them, and FsmStatus has no meta entry of its own.
    /// </summary>
    public const string FSM_STATUS_FAIL = "fail";
    public const string FSM_STATUS_IN_PROGRESS = "inProgress";
    public const string FSM_STATUS_NOP = "nop";
    public const string FSM_STATUS_PENDING = "pending";
    public const string FSM_STATUS_SKIP = "skip";
    public const string FSM_STATUS_SUCCESS = "success";
    public const string FSM_STATUS_THROTTLED = "throttled";
    /// <summary>
    /// Each RMT_ERR_CODE_* constant appears in RmtErrCodeMeta's allowed-value list in the static
    /// constructor, so adding a code here also means adding it to that array or the meta will not
    /// list it.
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
    /// Listed last in RmtErrCodeMeta's value list; it is the only code here without the "ERR-"
    /// prefix.
    /// </summary>
    public const string RMT_ERR_CODE_NONE = "none";

    /// <summary>
    /// Each *Meta field is static readonly and is assigned once in the static constructor, which
    /// runs before any member of the class is first used.
    /// </summary>
    public static readonly UcsPropertyMeta CompletionTimeMeta;
    
    public static readonly UcsPropertyMeta CurrentFsmMeta;
    
    public static readonly UcsPropertyMeta DescrMeta;
    
    public static readonly UcsPropertyMeta DnMeta;
    
    public static readonly UcsPropertyMeta InstanceIdMeta;
    
    public static readonly UcsPropertyMeta ProgressMeta;
    
    /// <summary>
    /// Carries the full list of RMT_ERR_CODE_* values as its allowed values.
    /// </summary>
    public static readonly UcsPropertyMeta RmtErrCodeMeta;
    
    public static readonly UcsPropertyMeta RmtErrDescrMeta;
    
    public static readonly UcsPropertyMeta RmtRsltMeta;
    
    public static readonly UcsPropertyMeta RnMeta;
    
    /// <summary>
    /// The only property meta tied to _VersionMeta.Version302a; all the others use Version211a.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta;
    
    public static readonly UcsPropertyMeta StatusMeta;
    
    /// <summary>
    /// Class-level metadata that names the XML element, the relative name and the child class, and
    /// lists the twelve property metas; ChildAction and FsmStatus are not among them.
    /// </summary>
    public static readonly UcsMoMeta Meta;
    
    /// <summary>
    /// Public, static and not readonly, so any caller can replace the array; the static constructor
    /// sets it to a single entry.
    /// </summary>
    public static string[] AccessPrivilege;
    
    /// <summary>
    /// Marks every tracked field dirty at once by overwriting the mask, so any earlier partial mask
    /// is replaced rather than merged.
    /// </summary>
    public override void MarkDirty() {
      this.dirtyMask0 = AaaEpFsm.FLD_MASK0;
    }

    #region Property_accessor

    /// <summary>
    /// Like FsmStatus, this property is protected internal and has no entry in Meta, though both
    /// are still read from and written to XML.
    /// </summary>
    protected internal string ChildAction {
      get {
        return this.childAction;
      }
    }
    
    private string childAction;
    
    /// <summary>
    ///<para>Property <c>CompletionTime</c> for current completion time.</para>
    ///</summary>
    public string CompletionTime {
      get {
        return this.completionTime;
      }
    }
    
    /// <summary>
    /// Raw text from the completionTime attribute; no parsing is done, so it holds whatever the XML
    /// carried even if it breaks the pattern in CompletionTimeMeta.
    /// </summary>
    private string completionTime;
    
    /// <summary>
    ///<para>Property <c>CurrentFsm</c> for finite state machine currently executing.</para>
    ///</summary>
    public string CurrentFsm {
      get {
        return this.currentFsm;
      }
    }
    
    /// <summary>
    /// Raw text from currentFsm; it is not checked against CURRENT_FSM_NOP or CURRENT_FSM_UPDATE_EP
    /// when loaded.
    /// </summary>
    private string currentFsm;
    
    /// <summary>
    ///<para>Property <c>Descr</c>, description, Type : <c>string</c>, Range "0-4294967295".</para>
    ///<para>Allowed values of Pattern are as follows :</para>
    ///<para>- <c>[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}</c> for Descr property.</para>
    ///</summary>
    public string Descr {
      // The pattern allows 0 to 256 characters from the listed set; for example a '<' or a double
      // quote would not match.
      get {
        return this.descr;
      }
    }
    
    private string descr;
    
    protected internal string FsmStatus {
      get {
        return this.fsmStatus;
      }
    }
    
    private string fsmStatus;
    
    /// <summary>
    ///<para>Property <c>InstanceId</c> for instance ID.</para>
    ///</summary>
    public uint InstanceId {
      // Filled by XmlConvert.ToUInt32, so values run from 0 to 4294967295, which matches the range
      // given in InstanceIdMeta.
      get {
        return this.instanceId;
      }
    }
    
    private uint instanceId;
    
    /// <summary>
    ///<para>Property <c>Progress</c> for current progress.</para>
    ///</summary>
    public byte Progress {
      // Stored as a byte (0 to 255) while ProgressMeta gives the range "0-100"; the load path only
      // enforces the byte limit.
      get {
        return this.progress;
      }
    }
    
    private byte progress;
    
    /// <summary>
    ///<para>Property <c>RmtErrCode</c> for error code.</para>
    ///</summary>
    public string RmtErrCode {
      // Holds the raw attribute text; it is compared with no constant when loaded, so a code not
      // listed among RMT_ERR_CODE_* is still kept as-is.
      get {
        return this.rmtErrCode;
      }
    }
    
    private string rmtErrCode;
    
    /// <summary>
    ///<para>Property <c>RmtErrDescr</c> for remote error description.</para>
    ///</summary>
    public string RmtErrDescr {
      // RmtErrDescrMeta passes 0u and 510u where most metas pass nulls; the load path keeps the
      // text without checking its length.
      get {
        return this.rmtErrDescr;
      }
    }
    
    private string rmtErrDescr;
    
    /// <summary>
    ///<para>Property <c>RmtRslt</c> for remote result.</para>
    ///<para>Allowed values of Pattern are as follows :</para>
    ///<para>- <c>((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}</c> for RmtRslt property.</para>
    ///</summary>
    public string RmtRslt {
      // The pattern allows up to 32 comma-terminated tokens plus an optional final one, so
      // "timeout,failure" matches as "timeout," followed by "failure", and repeated tokens are
      // also accepted.
      get {
        return this.rmtRslt;
      }
    }
    
    private string rmtRslt;
    
    /// <summary>
    ///<para>Property <c>Sacl</c> for source access control list, Version : <c>3.0(2a)</c>.</para>
    ///<para>Allowed values of Pattern are as follows :</para>
    ///<para>- <c>((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}</c> for Sacl property.</para>
    ///</summary>
    public string Sacl {
      // Pattern allows at most five comma-separated tokens (four with a trailing comma plus one),
      // for example "del,mod"; repeats such as "del,del" also match.
      get {
        return this.sacl;
      }
    }
    
    private string sacl;
    #endregion

    #region ManagedObject Overrides

    /// <summary>
    /// Casts to UcsBase before adding, so a ManagedObject that is not a UcsBase throws
    /// InvalidCastException and nothing is added.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      this.child.Add((UcsBase)mo);
    }

    /// <summary>
    /// Uses "aaaEpFsm" as the element name, the same XML name given in Meta, so a default call and
    /// a load of that element agree.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      this.WriteXml(w, "aaaEpFsm", option);
    }

    /// <summary>
    /// Writes one element with optional attributes and nested children; callers may pass another
    /// localName to embed the object under a different tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		  // In Dirty mode a clean object writes nothing at all, not even its children, because the
		  // early return comes before childWriteXml.
		  if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
        return;
		  }
  		// In Dirty mode a dirty object gets this element and its children but no attributes, since
  		// every attribute write below checks for WriteXmlOption.All.
  		w.WriteStartElement(localName);
		  // Attribute order matches the field names alphabetically and the case order in
		  // LoadFromXml, which keeps the two methods easy to compare.
		  if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("completionTime", this.completionTime);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("currentFsm", this.currentFsm);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStatus", this.fsmStatus);
		  // XmlConvert gives culture-independent digits, so the text reads back through
		  // XmlConvert.ToUInt32 in LoadFromXml.
		  if (option == WriteXmlOption.All) w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
		  // Written the same way so LoadFromXml can parse it with XmlConvert.ToByte; a byte always
		  // fits.
		  if (option == WriteXmlOption.All) w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
		  if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("rmtRslt", this.rmtRslt);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("rn", this.rn);
		  if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", this.sacl);
		  // The status field is not declared in this class, yet it is written and loaded here like
		  // the others and has StatusMeta.
		  if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);


      // Children must be written before WriteEndElement so they nest inside this element; they get
      // the same option, so Dirty mode filters each child too.
      this.childWriteXml(w, option);
      w.WriteEndElement();
    }

		/// <summary>
		/// Reads the attributes of the element the reader sits on, then any nested elements, and
		/// attaches the handle to this object and to each child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before moving to attributes: once the reader sits on an attribute
			// IsEmptyElement returns false, so a self-closing element would be missed later.
			bool isEmpty = r.IsEmptyElement;
			// Set before parsing so the handle is attached even if the element has no attributes;
			// the same handle goes to each child in the loop below.
			this.SetHandle(handle);
			// Visits every attribute once in document order; a later duplicate cannot occur
			// because XML forbids repeated attribute names on one element.
			while (r.MoveToNextAttribute())
			{
			// The try wraps each attribute on its own, so one bad value does not stop the rest
			// from loading.
			try {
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
						// Throws FormatException for text that is not a number and
						// OverflowException for values above 4294967295 or below zero; both land
						// in the catch below.
						this.instanceId = XmlConvert.ToUInt32(r.Value);
						break;
					case "progress":
						// A value such as "300" overflows a byte and throws, so progress keeps its
						// earlier value and the raw "300" goes into xtraProperty under the key
						// made from "progress".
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

					// Attributes that have no field here are kept, not dropped, keyed by the name
					// passed through CoreUtils.FirstCharUpper.
					default:
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch {
				this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		  }
			// A self-closing element has no content or end tag, so reading further would go into
			// the parent's nodes; returning here avoids that.
			if (isEmpty) return;

    // Each Read moves past the attributes into the element's content; text, whitespace and comment
    // nodes match neither test below and are skipped.
    while(r.Read()) {
          // The first EndElement seen here is taken as this element's close, so each nested
          // element's own end tag has to be consumed inside obj.LoadFromXml or this loop would
          // stop early.
          if (r.NodeType == XmlNodeType.EndElement) break;
          if (r.NodeType == XmlNodeType.Element) {
            // ClassFactory picks the object type from the element name, so children of any class
            // are accepted here, not only the AaaEpFsmStage named in Meta.
            UcsBase obj = ClassFactory.CreateObject(r.Name);
            // Added to child before loading, so the child stays in the list even if its own
            // LoadFromXml throws partway through.
            this.child.Add(obj);
            obj.LoadFromXml(r, handle);
            }
          }
    }

    #endregion

    #region Mo Factory

    /// <summary>
    /// Always returns "fsm", the same relative name given as the third argument to UcsMoMeta, so
    /// every instance has a fixed rn under its parent.
    /// </summary>
    public static string MakeRn()
    {
      return "fsm";
    }

    /// <summary>
    /// Builds every meta once per type; UcsMoMeta is built last because its property array needs
    /// all twelve property metas already assigned.
    /// </summary>
    static AaaEpFsm()
    {
      // The pattern expects a shape of dddd-dd-ddTdd:dd:dd with an optional ".ddd" fraction; the
      // value list holds only COMPLETION_TIME_.
      CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { COMPLETION_TIME_ }, new string[] { "0-4294967295" });
      // No pattern is given; the allowed values are just the two CURRENT_FSM_* constants.
      CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CURRENT_FSM_NOP, CURRENT_FSM_UPDATE_EP }, new string[] { "0-4294967295" });
      // The pattern string here is the same one quoted in the Descr property's summary, so the two
      // must be changed together.
      DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
      // Dn and Rn pass 0u and 256u in the slots where most metas pass nulls, and give no pattern.
      DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
      // Declared as typeof(uint) to match the field and the XmlConvert.ToUInt32 call in
      // LoadFromXml.
      InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
      // The range "0-100" is narrower than the byte type; the only place it appears is here.
      ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-100" });
      // The allowed-value array lists the RMT_ERR_CODE_* constants in the same order they are
      // declared above, ending with RMT_ERR_CODE_NONE.
      RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY,
        RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,
        RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE,
        RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE,
        RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR,
        RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT,
        RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,
        RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,
        RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,
        RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,
        RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,
        RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,
        RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR,
        RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG,
        RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS,
        RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET,
        RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION,
        RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE,
        RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE,
        RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL,
        RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS,
        RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,
        RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR,
        RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE,
        RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,
        RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,
        RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER,
        RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL,
        RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK,
        RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR,
        RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1,
        RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR,
        RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE }, new string[] { "0-4294967295" });
      // Passes 0u and 510u in the slots where Dn and Rn pass 0u and 256u.
      RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
      // Same pattern as in the RmtRslt summary: up to 32 comma-ended tokens followed by at most
      // one more, drawn from the same token list.
      RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] { "0-4294967295" });
      // Matches the "fsm" value returned by MakeRn only by convention here; nothing in this meta
      // checks that.
      RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
      // Uses Version302a while the rest use Version211a; its pattern matches the one in the Sacl
      // property summary.
      SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
      // The only property marked ReadWrite; its pattern allows up to four tokens, such as
      // "created,modified".
      StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
      // Marked OutputOnly and gives "aaaEpFsm" as the XML name that WriteXml also uses, "fsm" as
      // the relative name, and AaaEpFsmStage as the only listed child class.
      Meta = new UcsMoMeta("AaaEpFsm", "aaaEpFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[] { "AaaEpFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
      // Replaces any earlier value each time the type initializes, which happens once per
      // application domain.
      AccessPrivilege = new string[] { "" };
    }
  }
    #endregion
}
