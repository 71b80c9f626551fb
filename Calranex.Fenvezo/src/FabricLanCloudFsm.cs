/*
 * Maps one read-only state-machine record between XML and typed fields, with a getter for each
 * field and static metadata that describes each property's allowed values and access. LoadFromXml
 * fills the fields from the element's attributes and keeps any unknown or unparsable attribute as
 * an extra property. It then builds each child element through ClassFactory and loads it
 * recursively, using the same handle. WriteXml does the reverse: it writes the attributes only
 * when the option is All, and then writes the children. The static constructor builds the property
 * metadata first and the type's Meta last, because Meta takes those property objects as input.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class FabricLanCloudFsm : FenvezoManagedObject
    {
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// These two values are the only ones CurrentFsmMeta lists as allowed for currentFsm, so a
        /// value read from XML can be compared with them by ordinal string equality.
        /// </summary>
        public const string CURRENT_FSM_SWITCH_MODE = "SwitchMode";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// These are status words kept as plain strings. The fsmStatus field is loaded and written
        /// as raw text, and nothing in this class checks its value against these constants.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each remote error code constant is the exact string that the static constructor puts
        /// into the allowed-value list of RmtErrCodeMeta, so the two must stay in step. A new or
        /// renamed code needs its constant and its entry in that list changed together.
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
        /// "none" is the last entry in the RmtErrCodeMeta allowed list, after all of the
        /// ERR-prefixed codes.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// These metadata objects are static readonly and are assigned only in the static
        /// constructor, so every instance shares them and they cannot be replaced after the type is
        /// initialized.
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
        /// The type-level metadata. It is assigned after all of the property metas because it
        /// captures them in an array, and moving it earlier would capture nulls.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// These backing fields have no setters. In the code shown here they change only inside
        /// LoadFromXml, which writes r.Value into them directly, with no check against the pattern
        /// or allowed values in the metadata.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// The field is parsed with XmlConvert.ToUInt32, so it accepts only 0 to 4294967295. A
        /// negative or larger value throws during loading, and the field then keeps its previous
        /// value.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Stored as a byte, so XmlConvert.ToByte rejects anything above 255. ProgressMeta narrows
        /// the documented range further to 0 to 100, but loading does not enforce that range.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        public static string[] AccessPrivilege =
        {
            ""
        };
        /// <summary>
        /// 0xf is binary 1111, which sets the four lowest bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 set, rather than OR-ing bits in,
        /// so any earlier partial mask is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Exposed as protected internal rather than public, like FsmStatus. Code outside the
        /// assembly sees it only through subclasses, while WriteXml still emits it as an attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Returns the raw string exactly as loaded. CompletionTimeMeta describes its expected
        /// shape as four digits, dash, two, dash, two, T, then two-digit hours, minutes and seconds
        /// with an optional dot and three digits, but nothing here parses it into a time value.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return completionTime;
            }
        }
        /// <summary>
        /// Holds whatever string the XML supplied, which is not necessarily one of the two
        /// CURRENT_FSM_ constants.
        /// </summary>
        public string CurrentFsm
        {
            get
            {
                return currentFsm;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        /// <summary>
        /// Like ChildAction, this is not public, yet it is still read from and written to XML by
        /// this class.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }
        public uint InstanceId
        {
            get
            {
                return instanceId;
            }
        }
        /// <summary>
        /// Returns 0 until a progress attribute has been loaded successfully, because byte fields
        /// default to zero.
        /// </summary>
        public byte Progress
        {
            get
            {
                return progress;
            }
        }
        /// <summary>
        /// The raw code string. Comparing it with the RMT_ERR_CODE_ constants is the way to tell
        /// which error was reported.
        /// </summary>
        public string RmtErrCode
        {
            get
            {
                return rmtErrCode;
            }
        }
        public string RmtErrDescr
        {
            get
            {
                return rmtErrDescr;
            }
        }
        /// <summary>
        /// RmtRsltMeta describes this as a comma-separated list of result words drawn from a fixed
        /// vocabulary, but the getter returns the unsplit string.
        /// </summary>
        public string RmtRslt
        {
            get
            {
                return rmtRslt;
            }
        }
        /// <summary>
        /// Unlike the other properties, SaclMeta is tagged with a different version constant in the
        /// static constructor.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        /// <summary>
        /// The argument is cast to UcsBase before being added, so passing a ManagedObject that is
        /// not a UcsBase throws InvalidCastException and adds nothing.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Uses "fabricLanCloudFsm" as the element name, the same XML name that Meta records for
        /// this type, and delegates to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricLanCloudFsm", option);
        }
        /// <summary>
        /// A caller can pass a different localName to nest this object under another element name;
        /// the attributes and children are written the same way.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even its child elements.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            // The start element is opened before any attribute is written, since XmlWriter
            // attaches attributes to the most recently opened element.
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Under any other option the element is
            // written with no attributes, holding only whatever childWriteXml emits.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("completionTime", this.completionTime);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("currentFsm", this.currentFsm);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            // dn, rn and status are written from fields that are not declared in this class, so
            // they come from the base type.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            // Numeric fields go through XmlConvert.ToString so the text is culture-independent and
            // matches what XmlConvert.ToUInt32 and ToByte expect on reading. For example,
            // instanceId 42 is written as "42".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            // With All, this is the fourteenth and last attribute. The order written here matches
            // the alphabetical order of the cases in LoadFromXml, though reading does not depend
            // on that order.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
     
            // Children are written before WriteEndElement so they nest inside this element, and
            // they are passed the same option so the Dirty filtering applies at each level.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. On return from a
        /// non-empty element, the reader sits on the matching end element, so a parent's read loop
        /// resumes right after it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element. Reading it afterwards would make an
            // empty element look non-empty and start consuming its parent's content.
            bool isEmptyElem = r.IsEmptyElement;
            // The handle is set before any attribute is parsed, and the same handle is passed to
            // each child below, so the whole loaded tree shares it.
            SetHandle(handle);
            // Steps through every attribute once. Attributes the switch does not recognise are
            // kept rather than dropped, so data for properties this class does not declare
            // survives loading.
            while(r.MoveToNextAttribute())
            {
                // The try is per attribute, so one unparsable value affects only that attribute
                // and the loop carries on with the rest.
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
                        // If this throws, the catch below stores the raw text under "InstanceId"
                        // and the field keeps its earlier value.
                        case "instanceId":
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        // For example, progress="250" parses to 250 even though ProgressMeta
                        // documents 0 to 100, while progress="300" overflows a byte, throws, and
                        // ends up in xtraProperty as "Progress" with value "300".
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
                        // Unknown names are stored with their first character upper-cased, so an
                        // attribute "fooBar" is kept under the key "FooBar", matching the style of
                        // the declared property names.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from the conversions above. The attribute is then
                    // recorded as an extra property under the same upper-cased key form as the
                    // default case, instead of failing the whole load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end element to consume, so reading
            // further would step into the parent's content.
            if (isEmptyElem)
                return;
            // Each Read advances through this element's content. The loop stops at the first end
            // element it meets at this level, which is this element's own closing tag, because
            // each child consumes its own end element inside its recursive call.
            while (r.Read())
            {
                // Trace for <fabricLanCloudFsm ...><a/><b>..</b></fabricLanCloudFsm>: Read reaches
                // a, a loads and returns at once because it is empty, then Read reaches b. The
                // load of b stops on its own end tag, and the next Read reaches this end tag and
                // breaks.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Whitespace, text and comment nodes between children are skipped, so only
                // elements become child objects.
                if (r.NodeType != XmlNodeType.Element) 
                    continue;
                // The concrete child type is chosen by ClassFactory from the element name alone;
                // this class does not check that the name belongs to an allowed child type.
                UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before its own data is loaded, so it stays in the
                // list even if its recursive load throws partway through.
                this.child.Add(ucsBaseChild);
                // The recursive call consumes the child's attributes and its whole subtree,
                // leaving the reader on the child's end element, or on the child itself if it was
                // empty, for this loop's next Read.
                ucsBaseChild.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// The relative name is the fixed text "fsm", the same rn passed to the UcsMoMeta below. It
        /// takes no arguments, so the name never varies between instances.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }

        /// <summary>
        /// Runs once, before first use of the type. The property metas are created first and Meta
        /// last, since Meta's constructor receives them as an array.
        /// </summary>
        static FabricLanCloudFsm()
        {
            // Each property meta pairs the property name with its XML attribute name and CLR type,
            // followed by access, two optional numeric arguments, an optional pattern, the allowed
            // values and a range string. CompletionTime has no numeric arguments and is described
            // only by its timestamp pattern.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new [] { "", }, new [] { "0-4294967295" });
            // Here the allowed-value list is filled instead of a pattern, giving exactly the two
            // CURRENT_FSM_ strings.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"SwitchMode", "nop", }, new [] { "0-4294967295" });
            // The pattern allows 0 to 256 characters from letters, digits, space and a fixed set
            // of punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new [] { "0-4294967295" });
            // Dn takes numeric arguments 0 and 256 in the slots where other properties pass null,
            // and has no pattern. RnMeta and RmtErrDescrMeta use the same slots with 0 and 256,
            // and 0 and 510.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] { "0-4294967295" });
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] { "0-4294967295" });
            // The only property whose range string is not 0 to 4294967295: "0-100" narrows the
            // byte field to a percentage-like span.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] { "0-100" });
            // The allowed values are built from the RMT_ERR_CODE_ constants rather than from
            // repeated literals, so renaming a constant's value updates this list too.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {FabricLanCloudFsm.RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, FabricLanCloudFsm.RMT_ERR_CODE_ERR_ACTIVATE_FAILED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_ACTIVATE_RETRY, FabricLanCloudFsm.RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, FabricLanCloudFsm.RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, FabricLanCloudFsm.RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DIAG_CANCELLED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNLD_NO_FILE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNLD_NO_SPACE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNS_GET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DNS_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, FabricLanCloudFsm.RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, FabricLanCloudFsm.RMT_ERR_CODE_ERR_HTTP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, FabricLanCloudFsm.RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, FabricLanCloudFsm.RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_NTP_GET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_NTP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_UPDATE_FAILED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_UPDATE_RETRY, FabricLanCloudFsm.RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, FabricLanCloudFsm.RMT_ERR_CODE_ERR_AUTH_ISSUE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_AUTHENTICATION, FabricLanCloudFsm.RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_CREATE_KEYRING, FabricLanCloudFsm.RMT_ERR_CODE_ERR_CREATE_LOCALE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_CREATE_ROLE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_CREATE_TP, FabricLanCloudFsm.RMT_ERR_CODE_ERR_CREATE_USER, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DELETE_LOCALE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DELETE_ROLE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DELETE_SESSION, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DELETE_USER, FabricLanCloudFsm.RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, FabricLanCloudFsm.RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, FabricLanCloudFsm.RMT_ERR_CODE_ERR_EP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, FabricLanCloudFsm.RMT_ERR_CODE_ERR_HTTP_INITIALIZING, FabricLanCloudFsm.RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_INTERNAL_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_LDAP_GET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_LDAP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MISSING_METHOD, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MODIFY_LOCALE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MODIFY_ROLE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MODIFY_USER, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, FabricLanCloudFsm.RMT_ERR_CODE_ERR_RESET_ADAPTER, FabricLanCloudFsm.RMT_ERR_CODE_ERR_ROLE_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SECONDARY_NODE, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SERVICE_NOT_READY, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SET_NETWORK, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, FabricLanCloudFsm.RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, FabricLanCloudFsm.RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TACACS_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TEST_ERROR_1, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TEST_ERROR_2, FabricLanCloudFsm.RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, FabricLanCloudFsm.RMT_ERR_CODE_ERR_USER_SET_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_ERR_XML_PARSE_ERROR, FabricLanCloudFsm.RMT_ERR_CODE_NONE, }, new [] { "0-4294967295" });
            // The numeric arguments 0 and 510 take the place of a pattern. No character set is
            // given for this free-text description.
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new [] { "0-4294967295" });
            // The pattern allows up to 32 comma-terminated result words followed by at most one
            // more word without a comma. The same vocabulary is repeated in both parts, so adding
            // a word means editing both alternations.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new [] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] { "0-4294967295" });
            // The same comma-list shape as rmtRslt, allowing up to four comma-terminated tokens
            // from none, del, mod, addchild and cascade, plus at most one final token.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new [] { "0-4294967295" });
            // Status is the only property marked ReadWrite. Its pattern allows a comma list of
            // removed, created, modified and deleted, up to three with commas plus one more.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new [] { "0-4294967295" });

            // Records the class name, the XML element name "fabricLanCloudFsm", the rn "fsm" and
            // ReadOnly access, followed by a string array whose single entry is
            // FabricLanCloudFsmStage. The final array fixes the order of all twelve property
            // metas.
            Meta = new UcsMoMeta("FabricLanCloudFsm", "fabricLanCloudFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {  "FabricLanCloudFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta ,  CurrentFsmMeta ,  DescrMeta ,  DnMeta ,  InstanceIdMeta ,  ProgressMeta ,  RmtErrCodeMeta ,  RmtErrDescrMeta ,  RmtRsltMeta ,  RnMeta ,  SaclMeta ,  StatusMeta  });
        }
    }
}
