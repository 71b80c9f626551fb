/*
 * Holds a read-only snapshot of one finite-state-machine record as plain fields, moves it in and
 * out of XML, and publishes static metadata describing each property. LoadFromXml fills the
 * private fields from the element's attributes and builds nested objects through ClassFactory into
 * the inherited child list. WriteXml writes the same attribute names back out and then hands that
 * child list to childWriteXml. MarkDirty sets the dirty mask, and WriteXml checks it through
 * IsDirty when asked for dirty-only output. The public getters expose the fields, and this class
 * never changes those fields outside LoadFromXml.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every public property has only a getter, so a caller cannot change an instance's state
    /// except by loading XML into it. The many `new` constants and members hide base-class members
    /// of the same name and give this type its own values.
    /// </summary>
    public class FabricComputeMSlotEpFsm : FenvezoManagedObject
    {
        /// <summary>
        /// Filled only from the "childAction" attribute in LoadFromXml and written back by
        /// WriteXml. It has no entry in the Meta property list at the end of the class.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Declared `protected internal new`, so it hides the base member of the same name and is
        /// visible only to derived types and this assembly.
        /// </summary>
        protected internal new string ChildAction { get { return this.childAction; } }
        new public const string COMPLETION_TIME_ = "";
        private string completionTime;
        public string CompletionTime { get { return this.completionTime;} }
        /// <summary>
        /// These two values are the only entries in CurrentFsmMeta's list of allowed values.
        /// LoadFromXml does not check a loaded currentFsm against them.
        /// </summary>
        new public const string CURRENT_FSM_IDENTIFY = "Identify";
        new public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// Set straight from the attribute text with no check, so any string the XML carries ends
        /// up here.
        /// </summary>
        private string currentFsm;
        public string CurrentFsm { get { return this.currentFsm; } }
        private string descr;
        public string Descr { get { return this.descr; } }
        /// <summary>
        /// None of the FSM_STATUS_ constants is referenced by any metadata in this class. fsmStatus
        /// has no UcsPropertyMeta entry, so these values are the only place its expected strings
        /// are listed.
        /// </summary>
        new public const string FSM_STATUS_FAIL = "fail";
        new public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        new public const string FSM_STATUS_NOP = "nop";
        new public const string FSM_STATUS_PENDING = "pending";
        new public const string FSM_STATUS_SKIP = "skip";
        new public const string FSM_STATUS_SUCCESS = "success";
        new public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Loaded from the "fsmStatus" attribute and written back under the same name. Like
        /// childAction, it does not appear in the Meta property array.
        /// </summary>
        private string fsmStatus;
        /// <summary>
        /// Also hidden with `new` and limited to `protected internal`, unlike most getters here,
        /// which are public.
        /// </summary>
        protected internal new string FsmStatus { get { return this.fsmStatus; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts only whole numbers from 0 to 4294967295.
        /// Text outside that range or not numeric throws, and LoadFromXml catches the exception and
        /// leaves this field as it was.
        /// </summary>
        private uint instanceId;
        public uint InstanceId { get { return this.instanceId; } }
        /// <summary>
        /// Stored as a byte, so XmlConvert.ToByte accepts 0 to 255. ProgressMeta advertises
        /// "0-100", but LoadFromXml does not enforce that, so a value such as 150 loads without
        /// complaint.
        /// </summary>
        private byte progress;
        public byte Progress { get { return this.progress; } }
        /// <summary>
        /// The RMT_ERR_CODE_ constants make up the value list of RmtErrCodeMeta, in the same order
        /// as they are declared. Their text mixes upper and lower case, so any comparison against
        /// rmtErrCode needs to match the exact spelling.
        /// </summary>
        new public const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        new public const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        new public const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        new public const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        new public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        new public const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        new public const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        new public const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        new public const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        new public const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        new public const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        new public const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        new public const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        new public const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        new public const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        new public const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        new public const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        new public const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        new public const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        new public const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        new public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        new public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        new public const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        new public const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        new public const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        new public const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        new public const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        new public const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        new public const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        new public const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        new public const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        new public const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        new public const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        new public const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        new public const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        new public const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        new public const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        new public const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        new public const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        new public const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        new public const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        new public const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        new public const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        new public const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        new public const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        new public const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        new public const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        new public const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        new public const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        new public const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        new public const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        new public const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        new public const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        new public const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        new public const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        new public const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        new public const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        new public const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        new public const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        new public const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        new public const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        new public const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        new public const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        new public const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        new public const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        new public const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        new public const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        new public const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        new public const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        new public const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        new public const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        new public const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        new public const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        new public const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        new public const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        new public const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        new public const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        new public const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        new public const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        new public const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        new public const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        new public const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        new public const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        new public const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        new public const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        new public const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        new public const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        new public const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        new public const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        new public const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        new public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        new public const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        new public const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        new public const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        new public const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        new public const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        new public const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        new public const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        new public const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        new public const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        new public const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        new public const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        new public const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        new public const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        new public const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        new public const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        new public const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        new public const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        new public const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        new public const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        new public const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        new public const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        new public const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        /// <summary>
        /// This is the final entry in RmtErrCodeMeta's value list.
        /// </summary>
        new public const string RMT_ERR_CODE_NONE = "none";
        /// <summary>
        /// Copied from the attribute text without checking it against the RMT_ERR_CODE_ constants.
        /// </summary>
        private string rmtErrCode;
        public string RmtErrCode { get { return this.rmtErrCode; } }
        private string rmtErrDescr;
        public string RmtErrDescr { get { return this.rmtErrDescr; } }
        private string rmtRslt;
        public string RmtRslt { get { return this.rmtRslt; } }
        /// <summary>
        /// These five words are the same alternatives that the SaclMeta pattern accepts. That
        /// pattern allows a comma-separated combination, for example "del,mod", so the sacl field
        /// can hold more than one of these constants.
        /// </summary>
        new public const string SACL_NONE = "none";
        new public const string SACL_DEL = "del";
        new public const string SACL_MOD = "mod";
        new public const string SACL_ADDCHILD = "addchild";
        new public const string SACL_CASCADE = "cascade";
        /// <summary>
        /// Loaded and written as raw text. A comma-separated combination stays as one string and is
        /// never split into separate values.
        /// </summary>
        private string sacl;
        public string Sacl { get { return this.sacl; } }
        /// <summary>
        /// 0xFu shifted left by 0 is 0xF, which is 15 in decimal and 1111 in binary, so the mask
        /// has its four lowest bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu << 0;
        /// <summary>
        /// Replaces the whole dirty mask with FLD_MASK0 rather than adding bits to it. After this
        /// call, IsDirty can report the object as dirty, so a DirtyOnly WriteXml writes its
        /// element.
        /// </summary>
        public override void MarkDirty()
        {
            // The assignment overwrites any bits that were set in dirtyMask0 before.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        ///  Default Constructor for the FabricComputeMSlotEpFsm class.
        /// </summary>
        public FabricComputeMSlotEpFsm() {}
        // Adds the child to the list of children.
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase. In that case nothing
            // is added to the child list.
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        ///  Writes the XML representation of the current object.
        /// </summary>
        /// <param name="option">
        ///  Indicates the xml option used to construct the xml string.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            // Supplies the fixed element name "fabricComputeMSlotEpFsm", so callers of this
            // overload always get that tag.
            WriteXml(w, "fabricComputeMSlotEpFsm", option);
        }
        /// <summary>
        ///  Writes the XML representation of the current object.
        /// </summary>
        /// <param name="option">
        ///  Indicates the xml option used to construct the xml string.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            // A DirtyOnly request for an object that is not dirty writes nothing at all, not even
            // an empty element. Its children are skipped too, because childWriteXml is never
            // reached.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                // Returning here keeps the writer's position unchanged, so the caller's
                // surrounding XML is unaffected.
                return;
            }
            // From this point on, a start element is always paired with the WriteEndElement at the
            // end of the method.
            w.WriteStartElement(localName);
            // Every attribute below is written only for WriteXmlOption.Default. Any other option,
            // including DirtyOnly on a dirty object, produces an element with no attributes, and
            // only its children are written.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Default)
            {
                // The dn and rn fields, like status below, are not declared in this class. They
                // are inherited members that LoadFromXml fills.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert.ToString formats the number without culture-specific grouping or
                // separators. For example, 1234 is written as "1234", which XmlConvert.ToUInt32 in
                // LoadFromXml reads back unchanged.
                w.WriteAttributeString("instanceId", XmlConvert.ToString((uint) this.instanceId));
            }
            if (option == WriteXmlOption.Default)
            {
                // The byte is written in the same invariant format, so a progress of 42 becomes
                // "42" and reloads as 42.
                w.WriteAttributeString("progress", XmlConvert.ToString((byte) this.progress));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all of this element's attributes and before its end tag,
            // as XmlWriter requires. Attributes cannot be added once child content has started.
            this.childWriteXml(w, option);
            // Closes the element opened at the start of this overload, so the writer is left after
            // this object's subtree.
            w.WriteEndElement();
        }
        /// <summary>
        ///  Constructs the managed object from the XML string representation.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This must be read before the attribute loop. Once MoveToNextAttribute has run, the
            // reader sits on an attribute node and no longer reports whether the element itself
            // was empty.
            bool empty = r.IsEmptyElement;
            // The handle is recorded before any child is created, and the same handle is passed to
            // every child's LoadFromXml below.
            SetHandle(handle);
            // Each attribute is handled on its own. A bad value in one attribute does not stop the
            // others from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly, including case. A name that differs
                    // only in case falls to the default branch and goes into xtraProperty.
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
                            // dn is the inherited field, assigned the same way as the fields this
                            // class declares.
                            dn = r.Value;
                            break;
                        case "fsmStatus":
                            this.fsmStatus = r.Value;
                            break;
                        case "instanceId":
                            // The conversions for instanceId and progress are the only statements
                            // in this switch that can throw, apart from the xtraProperty.Add
                            // calls. For example, instanceId="-1" or "abc" throws, and control
                            // moves to the catch block.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // A value such as "300" overflows a byte and throws. The progress
                            // field then keeps its previous value, and the raw text is kept in
                            // xtraProperty instead.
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
                            rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are not thrown away. They are kept as text
                            // in xtraProperty, keyed by the result of CoreUtils.FirstCharUpper
                            // applied to the attribute name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // A value that fails to convert is stored as raw text under the same kind of
                    // key as an unknown attribute. The typed field is left untouched.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content to read, so returning here stops the loop
            // below from reading into the XML that follows.
            if(empty) return;
            // The loop moves through the element's content until it reaches the end tag. Text,
            // comments and any other node types are read past and ignored.
            while(r.Read())
            {
                // The first end element seen here is taken to be this element's own end tag. That
                // holds only if each child's LoadFromXml leaves the reader on that child's own end
                // tag. Otherwise the loop would stop early.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The object's type is chosen from the nested element's tag name through
                    // ClassFactory, so the child's type comes from the XML rather than from this
                    // class.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its own LoadFromXml throws part way through.
                    this.child.Add(child);
                    // Loading recurses. The child reads its own attributes and nested elements
                    // from the same reader, using the same handle.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        ///  Used to construct just the RN instead of the full dn of managed object.
        /// </summary>
        public static string MakeRn()
        {
            // Returns a fixed name with no key values in it, the same "fsm" that Meta gives as its
            // third argument. So the name identifies one such object under each parent.
            return ("fsm");
        }
        /// <summary>
        /// The pattern asks for four digits, a dash, two digits, a dash, two digits, "T", and three
        /// colon-separated pairs of digits, with an optional dot and three digits after them.
        /// LoadFromXml stores completionTime as a string and never checks it against this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { "" }, new string[] {"0-4294967295"});
        /// <summary>
        /// The value list is built from CURRENT_FSM_IDENTIFY and CURRENT_FSM_NOP, so adding a new
        /// state constant also means adding it here.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { FabricComputeMSlotEpFsm.CURRENT_FSM_IDENTIFY, FabricComputeMSlotEpFsm.CURRENT_FSM_NOP }, new string[] {"0-4294967295"});
        /// <summary>
        /// The character class allows spaces, letters, digits and a fixed set of punctuation,
        /// repeated from 0 to 256 times. Characters outside that set, such as quotes or angle
        /// brackets, do not match.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta, RnMeta and RmtErrDescrMeta pass numbers in the two positions where the other
        /// metadata passes null. Dn and Rn use 0 and 256, and RmtErrDescr uses 0 and 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The range string here is "0-4294967295", the full range of a uint. That range string
        /// appears on every property's metadata in this class except ProgressMeta.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The advertised range "0-100" is narrower than a byte can hold. No code in this class
        /// reads this metadata, so the range is not applied while loading.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100"});
        /// <summary>
        /// Every RMT_ERR_CODE_ constant appears here in declaration order. Renaming or removing a
        /// constant breaks this initializer at compile time.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_ACTIVATE_FAILED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_ACTIVATE_RETRY, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DIAG_CANCELLED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNLD_NO_FILE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNLD_NO_SPACE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNS_GET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DNS_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_HTTP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_NTP_GET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_NTP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_UPDATE_FAILED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_UPDATE_RETRY, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_AUTH_ISSUE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_AUTHENTICATION, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_CREATE_KEYRING, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_CREATE_LOCALE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_CREATE_ROLE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_CREATE_TP, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_CREATE_USER, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DELETE_LOCALE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DELETE_ROLE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DELETE_SESSION, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DELETE_USER, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_EP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_HTTP_INITIALIZING, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_INTERNAL_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_LDAP_GET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_LDAP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MISSING_METHOD, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MODIFY_LOCALE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MODIFY_ROLE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MODIFY_USER, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_RESET_ADAPTER, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_ROLE_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SECONDARY_NODE, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SERVICE_NOT_READY, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SET_NETWORK, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TACACS_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TEST_ERROR_1, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TEST_ERROR_2, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_USER_SET_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_ERR_XML_PARSE_ERROR, FabricComputeMSlotEpFsm.RMT_ERR_CODE_NONE }, new string[] {"0-4294967295"});
        /// <summary>
        /// Apart from the two numbers noted at DnMeta, this entry has no pattern and no value list,
        /// so rmtErrDescr text is left unconstrained.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 32 comma-terminated result words followed by one optional final
        /// word, so a combined value such as "timeout,failure" matches. The text is still stored as
        /// one string.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only property whose metadata uses a different _VersionMeta value from the
        /// rest. The pattern allows up to four comma-terminated values plus an optional last one,
        /// drawn from the five SACL_ words.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite. All the others and the object metadata
        /// itself are ReadOnly. Its pattern allows up to three comma-terminated values plus an
        /// optional last one, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The property array has twelve entries in alphabetical order. childAction and fsmStatus
        /// are not among them, although WriteXml and LoadFromXml handle both. The child class list
        /// names FabricComputeMSlotEpFsmStage as the expected nested type.
        /// </summary>
        public static UcsMoMeta Meta = new UcsMoMeta("FabricComputeMSlotEpFsm", "fabricComputeMSlotEpFsm", "fsm", _VersionMeta.Version251a, UcsMoMeta.AccessType.ReadOnly, new string[] { "FabricComputeMSlotEpFsmStage"}, new string[] {""}, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});

        /// <summary>
        /// Hides the base member of the same name with this class's own one-element array.
        /// </summary>
        new public static string[] AccessPrivilege = new string[] {""};
    }
}
