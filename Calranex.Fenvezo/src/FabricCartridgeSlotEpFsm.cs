/*
 * Models a read-only state-machine record that is filled from XML and written back to XML.
 * LoadFromXml copies each attribute of the element into a matching field and keeps unknown or
 * unconvertible attributes in xtraProperty. It then builds one child object through ClassFactory
 * for each nested element. WriteXml goes the other way, emitting the fields as attributes and
 * handing children to childWriteXml. The static UcsPropertyMeta and UcsMoMeta fields describe each
 * attribute's name, type, access and allowed values or patterns, and the string constants repeat
 * those values for use in code.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Holds one state-machine object's properties as plain fields. Each property has only a
    /// getter, so values change only when LoadFromXml runs. Meta ties the class to the
    /// "fabricCartridgeSlotEpFsm" element and the rn "fsm".
    /// </summary>
    public class FabricCartridgeSlotEpFsm : FenvezoManagedObject
    {
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// "Identify" and "nop" are the two values CurrentFsmMeta lists for currentFsm, so callers
        /// can compare CurrentFsm against these constants instead of spelling out the strings.
        /// </summary>
        public const string CURRENT_FSM_IDENTIFY = "Identify";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// The FSM_STATUS_* values are the strings fsmStatus is compared against. FSM_STATUS_NOP
        /// and CURRENT_FSM_NOP share the text "nop", so that text alone does not show which
        /// property it came from.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The RMT_ERR_CODE_* constants repeat, in the same order, the allowed-value list in
        /// RmtErrCodeMeta. Nothing in this class derives one from the other, so adding or renaming
        /// a code means editing both places.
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
        /// "none" closes the list here and is also the last entry of RmtErrCodeMeta's values.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0, replacing any bits already set rather than OR-ing them
        /// in, so the mask ends up as exactly 15 whatever it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FabricCartridgeSlotEpFsm.FLD_MASK0;
        }
        /// <summary>
        /// These fields hold attribute text, or a converted number, as last read by LoadFromXml. On
        /// an object built by the constructor and never loaded they stay null, or 0 for instanceId
        /// and progress.
        /// </summary>
        String childAction;
        String completionTime;
        String currentFsm;
        String descr;
        String fsmStatus;
        /// <summary>
        /// instanceId is parsed with XmlConvert.ToUInt32, so it spans 0 to 4294967295. Non-numeric
        /// or out-of-range text goes to xtraProperty and leaves the field unchanged.
        /// </summary>
        uint instanceId;
        /// <summary>
        /// progress is a byte, so XmlConvert.ToByte accepts 0 to 255 even though ProgressMeta lists
        /// 0-100. A value such as "150" is stored as is, while "300" throws OverflowException and
        /// is kept in xtraProperty instead.
        /// </summary>
        byte progress;
        String rmtErrCode;
        String rmtErrDescr;
        String rmtRslt;
        String sacl;

        public static String[] AccessPrivilege = new String[] { "" };
        /// <summary>
        /// ORs the first four bit positions: 1 | 2 | 4 | 8 = 15, that is 0xF.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)(1U << 0) | (uint)(1U << 1) | (uint)(1U << 2) | (uint)(1U << 3));

/// <exclude/>
        protected internal string ChildAction
        {
            get
            {
                // childAction is read and written with the other attributes, but Meta lists no
                // property meta for it.
                return this.childAction;
            }
        }

/// <summary>
/// progress report until next completion
/// </summary>
        public string CompletionTime
        {
            // Returns the completionTime text exactly as loaded; the timestamp pattern in
            // CompletionTimeMeta is not applied when the field is set.
            get
            {
                return this.completionTime;
            }
        }

        public string CurrentFsm
        {
            get
            {
                // Returns the raw currentFsm text, which may be any string the XML held, not only
                // the two CURRENT_FSM_* values.
                return this.currentFsm;
            }
        }

/// <summary>
/// An user tag that provides greater detail about the managed object.
/// <p>
/// <b>Default value:</b> empty string
/// <br/>
/// <p>
/// <b>Range:</b>0-256 
/// <br/>
/// <p>
/// <b>Valid pattern:</b> <code>[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}</code> 
/// <br/>
/// </summary>
        public string Descr
        {
            // Returns descr as loaded; DescrMeta's pattern of at most 256 listed characters is not
            // checked by LoadFromXml.
            get
            {
                return this.descr;
            }
        }

/// <exclude/>
        protected internal string FsmStatus
        {
            get
            {
                // FsmStatus is protected internal, so only code in the same assembly or a subclass
                // can read it. Compare it with the FSM_STATUS_* constants.
                return this.fsmStatus;
            }
        }

        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }

/// <summary>
/// progress of (current) progress indication
/// </summary>
        public byte Progress
        {
            get
            {
                // Holds whatever byte LoadFromXml parsed, so values from 101 to 255 can be seen
                // here despite ProgressMeta's 0-100 range.
                return this.progress;
            }
        }

/// <summary>
/// list of remote error
/// </summary>
        public string RmtErrCode
        {
            get
            {
                // Any text is kept on load, including codes outside RmtErrCodeMeta's list.
                // Comparing against the RMT_ERR_CODE_* constants is an ordinal string match.
                return this.rmtErrCode;
            }
        }

/// <summary>
/// to communicate the descr of remote err code for failed FSM
/// </summary>
        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }
        }

        public string RmtRslt
        {
            get
            {
                // Returns rmtRslt unparsed. RmtRsltMeta describes it as a comma-separated list of
                // result tokens, but no splitting is done here.
                return this.rmtRslt;
            }
        }

/// <summary>
/// Security attribute used by security policy.
/// <br/>
/// A security attribute from a pre-defined list that is used by the FENVEZO security policy enforcement
/// </summary>
        public string Sacl
        {
            get
            {
                // Sacl is kept as one comma-separated string, for example "del,mod", not split
                // into separate tokens.
                return this.sacl;
            }
        }

        /// <summary>
        /// Appends mo to the child collection with no check of its type. LoadFromXml fills the same
        /// collection.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name "fabricCartridgeSlotEpFsm", which matches the second name
        /// passed to Meta. The overload below does the writing.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricCartridgeSlotEpFsm", option);
        }

        /// <summary>
        /// With option Dirty, returns without writing anything when IsDirty() is false. Otherwise
        /// it opens an element named localName and writes each attribute only for option All. Under
        /// any other option the element carries no attributes and contains only what childWriteXml
        /// writes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty))
            {
                if (!this.IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option == WriteXmlOption.All))
            {
                // dn, rn and status are not declared in this class; they come from the base class.
                // All attributes are written in alphabetical order of name.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if ((option == WriteXmlOption.All))
            {
                // Numbers go through XmlConvert.ToString so the text is culture-independent and
                // parses back with the XmlConvert.ToUInt32 and ToByte calls in LoadFromXml.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before WriteEndElement so they nest inside this object's
            // element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It sets the handle,
        /// copies every attribute into its field, and then reads nested elements as child objects
        /// until the closing tag, unless the element is self-closing.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured before moving to the attributes. Once the reader
            // sits on an attribute node the property reports false, so a self-closing element
            // would otherwise be treated as having content.
            bool isEmpty = r.IsEmptyElement;
	        SetHandle(handle);
	            // MoveToNextAttribute visits every attribute in document order and returns false
	            // after the last. Names are matched case-sensitively, so "RmtErrCode" would not
	            // reach the rmtErrCode case and would become an extra property.
	            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so a conversion failure, such as
                // XmlConvert.ToUInt32 on "abc" raising FormatException, affects only that
                // attribute and the loop continues with the rest.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {  this.childAction = r.Value; break; }
                        case "completionTime":
                            {  this.completionTime = r.Value; break; }
                        case "currentFsm":
                            {  this.currentFsm = r.Value; break; }
                        case "descr":
                            {  this.descr = r.Value; break; }
                        case "dn":
                            {  this.dn = r.Value; break; }
                        case "fsmStatus":
                            {  this.fsmStatus = r.Value; break; }
                        case "instanceId":
                            {  this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value); break; }
                        case "progress":
                            {  this.progress = System.Xml.XmlConvert.ToByte(r.Value); break; }
                        case "rmtErrCode":
                            {  this.rmtErrCode = r.Value; break; }
                        case "rmtErrDescr":
                            {  this.rmtErrDescr = r.Value; break; }
                        case "rmtRslt":
                            {  this.rmtRslt = r.Value; break; }
                        case "rn":
                            {  this.rn = r.Value; break; }
                        case "sacl":
                            {  this.sacl = r.Value; break; }
                        case "status":
                            {  this.status = r.Value; break; }
                        default:
                            // An attribute with no matching case is kept in xtraProperty under the
                            // key returned by CoreUtils.FirstCharUpper for its name, and no field
                            // changes.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert is saved the same way as an unknown attribute,
                    // with its original text. The field keeps what it held before, which is null
                    // or 0 on a fresh object.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
	        }

            // A self-closing element has no content and no separate end tag, so reading further
            // would move past this element into following nodes. Returning here leaves the reader
            // where it is.
            if (isEmpty) return;

            // Each Read moves to the next node. Only Element nodes start a child, while text,
            // whitespace and comments are passed over.
            while(r.Read())
            {
                // The first EndElement met is taken as this element's closing tag. That holds only
                // if each child's LoadFromXml leaves the reader on its own end tag, or on its
                // start tag when self-closing, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType ==System.Xml.XmlNodeType.Element)
                {
                    // ClassFactory.CreateObject chooses the class from the element name. The child
                    // is added to child before its own LoadFromXml runs, and it receives the same
                    // handle this object was given.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }
        public static string MakeRn()
        {
            // The rn built here does not depend on any field and equals the "fsm" passed as the
            // third argument of Meta.
            return "fsm";
        }
        /// <summary>
        /// The pattern accepts a timestamp of four-digit and two-digit number groups joined by '-',
        /// 'T' and ':', with an optional '.' plus three digits at the end. Every meta here passes
        /// the range "0-4294967295" except ProgressMeta.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"", }, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Identify", "nop", }, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// DnMeta, RnMeta and RmtErrDescrMeta pass numbers, 0 and 256 or 0 and 510, in the two
        /// slots where the other metas pass null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The range "0-100" is narrower than the byte field allows, and nothing in LoadFromXml
        /// enforces it.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-100", });
        /// <summary>
        /// Apart from ending with "none", this value list matches the RMT_ERR_CODE_* constants
        /// entry for entry.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ERR-2fa-auth-retry", "ERR-ACTIVATE-failed", "ERR-ACTIVATE-in-progress", "ERR-ACTIVATE-retry", "ERR-BIOS-TOKENS-OLD-BIOS", "ERR-BIOS-TOKENS-OLD-GARVILIA", "ERR-BIOS-network-boot-order-not-found", "ERR-BOARDCTRLUPDATE-ignore", "ERR-DIAG-cancelled", "ERR-DIAG-fsm-restarted", "ERR-DIAG-test-failed", "ERR-DNLD-authentication-failure", "ERR-DNLD-hostkey-mismatch", "ERR-DNLD-invalid-image", "ERR-DNLD-no-file", "ERR-DNLD-no-space", "ERR-DNLD-usb-unmounted", "ERR-DNS-delete-error", "ERR-DNS-get-error", "ERR-DNS-set-error", "ERR-Diagnostics-in-progress", "ERR-Diagnostics-memtest-in-progress", "ERR-Diagnostics-network-in-progress", "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HOST-fru-identity-mismatch", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-IBMC-analyze-results", "ERR-IBMC-connect-error", "ERR-IBMC-connector-info-retrieval-error", "ERR-IBMC-fru-retrieval-error", "ERR-IBMC-invalid-end-point-config", "ERR-IBMC-results-not-ready", "ERR-MAX-subscriptions-allowed-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-NTP-delete-error", "ERR-NTP-get-error", "ERR-NTP-set-error", "ERR-POWER-CAP-UNSUPPORTED", "ERR-POWER-PROFILE-IN-PROGRESS", "ERR-SERVER-mis-connect", "ERR-SWITCH-invalid-if-config", "ERR-TOKEN-request-denied", "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS", "ERR-UPDATE-failed", "ERR-UPDATE-in-progress", "ERR-UPDATE-retry", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-admin-passwd-set", "ERR-auth-issue", "ERR-auth-realm-get-error", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-cli-session-limit-reached", "ERR-create-keyring", "ERR-create-locale", "ERR-create-role", "ERR-create-tp", "ERR-create-user", "ERR-delete-locale", "ERR-delete-role", "ERR-delete-session", "ERR-delete-user", "ERR-downgrade-fail", "ERR-efi-Diagnostics--in-progress", "ERR-enable-mgmt-conn", "ERR-ep-set-error", "ERR-get-max-http-user-sessions", "ERR-http-initializing", "ERR-insufficiently-equipped", "ERR-internal-error", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-locale-set-error", "ERR-max-userid-sessions-reached", "ERR-missing-method", "ERR-modify-locale", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-locale", "ERR-modify-user-role", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-get-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-reset-adapter", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-session-cache-full", "ERR-session-not-found", "ERR-set-min-passphrase-length", "ERR-set-network", "ERR-set-password-strength-check", "ERR-set-port-channel", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-plus-get-error", "ERR-tacacs-set-error", "ERR-test-error-1", "ERR-test-error-2", "ERR-timezone-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "none", }, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// The pattern allows up to 32 tokens, each followed by a comma, and then at most one more
        /// token, so both "timeout,failure" and a lone "timeout" match.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// SaclMeta passes a different version constant from the other metas. Its pattern takes up
        /// to five comma-separated tokens from none, del, mod, addchild and cascade, such as
        /// "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// StatusMeta is the only property meta marked ReadWrite. Its pattern allows up to four of
        /// removed, created, modified and deleted, comma-separated, as in "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Meta joins the class name, XML element name and rn "fsm", marks the object OutputOnly
        /// and names FabricCartridgeSlotEpFsmStage in its first string array. It lists twelve
        /// property metas; childAction and fsmStatus, though read and written as attributes, have
        /// none.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricCartridgeSlotEpFsm", "fabricCartridgeSlotEpFsm", "fsm", _VersionMeta.Version251a, UcsMoMeta.AccessType.OutputOnly, new string[] {"FabricCartridgeSlotEpFsmStage"}, new string[] {""}, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Sets nothing, so a new instance has null strings and zero numbers until LoadFromXml
        /// fills it.
        /// </summary>
        public FabricCartridgeSlotEpFsm()
        {
        }
    }
}
