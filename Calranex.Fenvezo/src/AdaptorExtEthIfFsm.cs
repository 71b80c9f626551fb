/*
 * Holds one read-only record of FSM state for an external Ethernet interface adaptor, as a node in
 * a tree of XML-backed objects. LoadFromXml copies the element's attributes into private fields.
 * It sends unknown or unparsable attributes to xtraProperty, then builds each nested element
 * through ClassFactory and loads it recursively with the same handle. WriteXml streams the same
 * attributes back out, followed by the children. The static constructor builds a metadata table
 * giving each serialized property's type, version, access, format pattern and allowed values.
 * Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 come from the base class, and
 * these methods read and write them directly.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Instances get their values from LoadFromXml, because every property has only a getter.
    /// Nested objects are kept in the inherited child list, filled by LoadFromXml or AddChild.
    /// </summary>
    public class AdaptorExtEthIfFsm : FenvezoManagedObject
    {
        #region Constants
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// The two CURRENT_FSM values are the allowed-values list handed to CurrentFsmMeta.
        /// LoadFromXml still copies any currentFsm text verbatim, so the field can hold other
        /// strings.
        /// </summary>
        public const string CURRENT_FSM_PATH_RESET = "PathReset";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// No code in this class reads the FSM_STATUS values, and no metadata entry uses them. The
        /// fsmStatus field is filled straight from the XML attribute, with nothing checked against
        /// this set.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The RMT_ERR_CODE strings make up the allowed-values list passed to RmtErrCodeMeta in the
        /// static constructor. LoadFromXml does not check rmtErrCode against them.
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
        /// This closes the list and is the only error-code value without the ERR- prefix.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
        #endregion

        #region Fields
        /// <summary>
        /// Each field is assigned only in LoadFromXml. A string field stays null when its attribute
        /// is absent, and a numeric field keeps 0 unless an earlier load set it.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Filled with XmlConvert.ToUInt32, so text that is negative, non-numeric or above
        /// 4294967295 fails to parse. The field then keeps its previous value, and the raw text
        /// goes to xtraProperty instead.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// Stored as a byte, which can hold 0 to 255. ProgressMeta declares the range 0-100, but
        /// LoadFromXml checks only what XmlConvert.ToByte accepts, so 150 loads and 300 does not.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default. An object built this way serializes null or zero
        /// values until LoadFromXml has filled it.
        /// </summary>
        public AdaptorExtEthIfFsm()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Unlike the other serialized values, childAction has no entry in the Meta property list.
        /// It is still read in LoadFromXml and written out in WriteXml.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public string CompletionTime
        {
            get { return this.completionTime; }
        }
        public string CurrentFsm
        {
            get { return this.currentFsm; }
        }
        public string Descr
        {
            get { return this.descr; }
        }
        /// <summary>
        /// fsmStatus also has no metadata entry. Its possible values are the FSM_STATUS constants
        /// above, but nothing here enforces them.
        /// </summary>
        protected internal string FsmStatus
        {
            get { return this.fsmStatus; }
        }
        public uint InstanceId
        {
            get { return this.instanceId; }
        }
        /// <summary>
        /// This is the raw byte from the last load. Whether it stays within the declared 0-100
        /// range depends on what the XML supplied.
        /// </summary>
        public byte Progress
        {
            get { return this.progress; }
        }
        public string RmtErrCode
        {
            get { return this.rmtErrCode; }
        }
        public string RmtErrDescr
        {
            get { return this.rmtErrDescr; }
        }
        public string RmtRslt
        {
            get { return this.rmtRslt; }
        }
        public string Sacl
        {
            get { return this.sacl; }
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Casts to UcsBase before adding to the shared child list. A ManagedObject that is not a
        /// UcsBase throws InvalidCastException and is not added. Children added here are written by
        /// childWriteXml on the next WriteXml call.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Assigns the whole FLD_MASK0 constant rather than OR-ing in single bits, so any earlier
        /// value of dirtyMask0 is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Writes under the element name adaptorExtEthIfFsm. Use the overload below when the caller
        /// needs a different element name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorExtEthIfFsm", option);
        }
    
        
        /// <summary>
        /// Writes one element named localName. Attributes go first, then children through
        /// childWriteXml, then the end tag. With WriteXmlOption.All every attribute is emitted.
        /// With any other option no attribute is written, so a Dirty write of a dirty object
        /// produces an element that contains only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even its start tag
            // or its children. Any dirty children under a clean parent are therefore skipped too.
            if (option == WriteXmlOption.Dirty && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute has its own guard even though all the guards test the same condition.
            // A property can therefore be given its own write rule without touching the others.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (WriteXmlOption.All == option)
            {
                // dn, rn and status are base-class fields. They are written between this class's
                // own fields in alphabetical attribute order, which matches the order of the
                // switch in LoadFromXml.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString formats with the invariant culture, so the number always
                // comes out as plain digits (for example 42) that XmlConvert.ToUInt32 can read
                // back on load.
                w.WriteAttributeString("instanceId", XmlConvert.ToString((UInt32)this.instanceId));
            }
            if (WriteXmlOption.All == option)
            {
                // The cast keeps the byte overload. The attribute text is the stored value, such
                // as 100, whether or not it lies within the declared 0-100 range.
                w.WriteAttributeString("progress", XmlConvert.ToString((byte)this.progress));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children must be written after every attribute. XmlWriter cannot add attributes once
            // child content has begun, and it throws InvalidOperationException if asked to.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
                
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It first reads every
        /// attribute, then, for a non-empty element, loads each nested element as a child. It
        /// returns once the matching end tag has been read, so the reader is left on that end tag
        /// for the caller.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be captured before the attribute loop. Once the reader moves onto an attribute
            // node, IsEmptyElement reports false, so a self-closing element would otherwise be
            // treated as having content.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child in the loop below, so the whole subtree
            // shares one handle.
            SetHandle(handle);
            // Visits each attribute in document order. A duplicated known attribute simply
            // overwrites the field, with the last one winning.
            while (r.MoveToNextAttribute())
            {
                 try {
                    // The names are matched case-sensitively against the exact XML attribute
                    // spelling, so an attribute named Descr would fall through to the default
                    // branch.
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
                            // A value such as 4294967296 raises an exception here. The catch below
                            // then records the raw text instead of failing the whole load.
                            this.instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // For example, "75" stores 75. "256" or "abc" throws, so progress
                            // keeps its earlier value and the text is stored under the key
                            // Progress.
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
                            // Unknown attributes are kept rather than dropped. The key is the
                            // attribute name with its first character upper-cased by
                            // CoreUtils.FirstCharUpper, so an attribute foo is stored under Foo.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
                            break;
                    }
                }
                catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
                    // Moves on to the next attribute, so one bad value does not stop the others
                    // from loading.
                    continue;
                }
            }
            // A self-closing element has no content or end tag to consume. Returning here leaves
            // the reader on its last attribute, and the caller's next Read moves past the element.
            if (isEmpty)
                return;
            // Reads node by node through the element's content. Text, whitespace and comment nodes
            // match neither branch and are skipped.
            while (r.Read())
            {
                // The first end tag reached at this level belongs to this element. Nested elements
                // do not trigger it, because each child's own LoadFromXml reads up to and
                // including its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ch = null;
                    // The element's local tag name selects the class to build, so the kind of
                    // child comes from the XML, not from this class.
                    ch = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it is already in the list even if its
                    // LoadFromXml throws partway through.
                    child.Add(ch);
                    // This recursive call consumes the child's whole subtree, which keeps the
                    // parent loop balanced. For a child <a><b/></a>, the child returns on </a>,
                    // and the parent's next Read continues after it.
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns the fixed relative name fsm, the same value given as the rn argument when
        /// Meta is built. Every object of this class therefore has the same relative name under its
        /// parent.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }
        #endregion

        #region MetaData
        /// <summary>
        /// MarkDirty assigns this whole mask at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        
        /// <summary>
        /// These are static readonly fields that stay null until the static constructor runs. They
        /// describe the twelve properties listed in Meta. childAction and fsmStatus have no
        /// entries.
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
        /// Class-level metadata built last in the static constructor, because it takes the property
        /// metas as an array.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;

        /// <summary>
        /// The order matters: each property meta has to be created before Meta collects them. If
        /// the last assignment were moved earlier, the array would capture null entries, since
        /// readonly static fields start out null.
        /// </summary>
        static AdaptorExtEthIfFsm()
        {
            // The pattern expects four digits, then dash-separated two-digit groups, a T,
            // colon-separated two-digit groups, and an optional dot followed by exactly three
            // digits. The string 0-4294967295 passed at the end of this and most other entries
            // spans the full uint range.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { COMPLETION_TIME_ }, new string[]{"0-4294967295"});

            // Unlike most properties, CurrentFsm passes a non-empty allowed-values list, made of
            // the two CURRENT_FSM constants.
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CURRENT_FSM_PATH_RESET, CURRENT_FSM_NOP }, new string[]{"0-4294967295"});

            // Allows between 0 and 256 characters drawn from letters, digits, space and the listed
            // punctuation. Characters such as quotes, <, > and = are not in the set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[]{"0-4294967295"});

            // Dn, Rn and RmtErrDescr pass numbers in the two slots where the other properties pass
            // null: 0 and 256 here, and 0 and 510 for RmtErrDescr.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});

            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295"});

            // This is the only property whose final range string is narrowed, to 0-100 instead of
            // the full uint range.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-100"});

            // The allowed-values list is made up of the RMT_ERR_CODE constants, ending with none.
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE }, new string[]{"0-4294967295"});

            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[]{"0-4294967295"});

            // A comma-separated list of up to 33 result words: as many as 32 words that each end
            // in a comma, then one optional last word. For example, timeout,task-reset matches as
            // one comma-terminated word plus a final word.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[]{"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});

            // Sacl is the one property tagged Version302a; every other one uses Version211a. Its
            // pattern accepts up to five of none, del, mod, addchild and cascade, separated by
            // commas, such as del,mod.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[]{"0-4294967295"});

            // Status is the only property marked ReadWrite. Its pattern accepts up to four
            // comma-separated change words, for example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});

            // Links the class name, the XML element name adaptorExtEthIfFsm (which the short
            // WriteXml overload also uses) and the fixed relative name fsm. It names
            // AdaptorExtEthIfFsmStage as a child class and lists the twelve property metas in
            // alphabetical order.
            Meta = new UcsMoMeta("AdaptorExtEthIfFsm", "adaptorExtEthIfFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "AdaptorExtEthIfFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }
        
        #endregion
    }
}
