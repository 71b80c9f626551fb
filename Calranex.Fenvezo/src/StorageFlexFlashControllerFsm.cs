/*
 * Models one state-machine record as a managed object that is filled from an XML element and can
 * be written back to one. LoadFromXml copies each known attribute into a private field and sends
 * unknown or unparsable attributes to the inherited extra-property store. It also turns every
 * nested element into a child object through ClassFactory and adds it to the inherited child list.
 * WriteXml emits the same fields in a fixed order and then passes the child list to childWriteXml.
 * Public getters only read the fields, so inside this class the values change only through
 * LoadFromXml. A static constructor builds per-property metadata and one class-level Meta that
 * ties those entries to the element name and the relative name.
 */
namespace Calranex.Fenvezo
{
    using System.Runtime.InteropServices;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// dn, rn, status, the child list, the extra-property store and the dirty mask come from the
    /// base class, and this class adds the state-machine fields around them. The string constants
    /// below give names to values that the metadata lists as allowed, so callers can compare
    /// CurrentFsm, FsmStatus and RmtErrCode against a constant instead of a literal.
    /// </summary>
    public class StorageFlexFlashControllerFsm : FenvezoManagedObject
    {
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// The four CURRENT_FSM values are exactly the strings CurrentFsmMeta lists as allowed for
        /// currentFsm, so a change to one list has to be repeated in the other.
        /// </summary>
        public const string CURRENT_FSM_MOPS_FORMAT = "MOpsFormat";

        public const string CURRENT_FSM_MOPS_PAIR = "MOpsPair";

        public const string CURRENT_FSM_MOPS_RESET = "MOpsReset";

        public const string CURRENT_FSM_NOP = "nop";

        /// <summary>
        /// fsmStatus has no entry in Meta's property list, so these constants are the only list of
        /// its values in this class; LoadFromXml stores whatever string arrives without checking it
        /// against them.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";

        public const string FSM_STATUS_IN_PROGRESS = "inProgress";

        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_PENDING = "pending";

        public const string FSM_STATUS_SKIP = "skip";

        public const string FSM_STATUS_SUCCESS = "success";

        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// Each RMT_ERR_CODE constant repeats one entry of the allowed-value list given to
        /// RmtErrCodeMeta in the static constructor, in the same order, so adding or renaming a
        /// code means editing both places.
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
        /// This is the last entry of the allowed list and the only code without the ERR- prefix.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// Protected internal, so only this assembly and derived types can read it; it is written
        /// by WriteXml and read by LoadFromXml but has no entry in Meta's property list.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Holds the raw completionTime text; nothing here parses it, so a value that does not fit
        /// the pattern in CompletionTimeMeta is still stored as it arrived.
        /// </summary>
        public string CompletionTime
        {
            get
            {
                return this.completionTime;
            }
        }

        public string CurrentFsm
        {
            get
            {
                return this.currentFsm;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Like ChildAction, this is serialized and loaded but absent from Meta; compare it with
        /// the FSM_STATUS constants.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return this.fsmStatus;
            }
        }

        /// <summary>
        /// Filled by XmlConvert.ToUInt32; text that is not a number, or a number outside 0 to
        /// 4294967295, makes parsing throw, the attribute goes to the extra-property store instead,
        /// and this keeps its previous value (0 on a fresh object).
        /// </summary>
        public uint InstanceId
        {
            get
            {
                return this.instanceId;
            }
        }

        /// <summary>
        /// A byte, so XmlConvert.ToByte accepts 0 to 255 even though ProgressMeta lists 0-100:
        /// "150" loads as 150, while "300" throws OverflowException and is kept in the
        /// extra-property store instead.
        /// </summary>
        public byte Progress
        {
            get
            {
                return this.progress;
            }
        }

        public string RmtErrCode
        {
            get
            {
                return this.rmtErrCode;
            }
        }

        public string RmtErrDescr
        {
            get
            {
                return this.rmtErrDescr;
            }
        }

        /// <summary>
        /// The raw attribute text; RmtRsltMeta's pattern allows a comma-separated list of result
        /// words such as "timeout,task-reset", and this getter returns the whole string, so callers
        /// must split it themselves.
        /// </summary>
        public string RmtRslt
        {
            get
            {
                return this.rmtRslt;
            }
        }

        /// <summary>
        /// Also a comma-separated word list, for example "del,mod", kept as one string.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The cast runs before Add, so a ManagedObject that is not a UcsBase throws
        /// InvalidCastException and the child list stays unchanged; children added here are written
        /// by childWriteXml after this object's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns rather than ORs, so the mask becomes exactly 15 (binary 1111) and any bit
        /// outside the low four that was set before is cleared; WriteXml consults IsDirty when
        /// called with WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the same XML element name that Meta registers, so the default output names the
        /// element the way the metadata does; parents that need another name call the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "storageFlexFlashControllerFsm", option);
        }

        /// <summary>
        /// In Dirty mode an object for which IsDirty is false writes nothing at all, not even an
        /// empty element, and its children are skipped with it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Every attribute below is guarded by option == All, so for any other option that
            // passes the dirty check the element carries no attributes and holds only what
            // childWriteXml writes; in All mode the attribute order is fixed, and ChildAction and
            // FsmStatus are included even though Meta does not list them.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats without culture, so the largest value is written as
                // "4294967295" with no group separators, the form XmlConvert.ToUInt32 reads back
                // in LoadFromXml.
                w.WriteAttributeString("instanceId", XmlConvert.ToString(this.instanceId));
            }
            if (option == WriteXmlOption.All)
            {
                // The byte goes out as its decimal text; a value above 100 set by LoadFromXml is
                // written unchanged.
                w.WriteAttributeString("progress", XmlConvert.ToString(this.progress));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children must come after every attribute, because XmlWriter rejects attribute writes
            // once element content has started; the same option is passed on to childWriteXml.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be captured now, while the reader is still on the element:
            // after MoveToNextAttribute it sits on an attribute node, where IsEmptyElement is
            // false, and a self-closing element would then fall into the child loop below.
            bool flag = r.IsEmptyElement;
            // The handle is set before any parsing and the same handle is passed to every child
            // below, so the whole loaded subtree shares it.
            this.SetHandle(handle);
            // Attributes missing from the element leave their fields untouched, so loading into an
            // object that already holds values merges the new attributes into it rather than
            // resetting it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive; "Progress" with a capital P is not one of these
                    // names and goes to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "completionTime":
                            {
                                this.completionTime = r.Value;
                                break;
                            }
                        case "currentFsm":
                            {
                                this.currentFsm = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                this.descr = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "fsmStatus":
                            {
                                this.fsmStatus = r.Value;
                                break;
                            }
                        case "instanceId":
                            {
                                // XmlConvert.ToUInt32 throws FormatException or OverflowException
                                // for bad text, which the catch below turns into an extra
                                // property.
                                this.instanceId = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "progress":
                            {
                                this.progress = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "rmtErrCode":
                            {
                                this.rmtErrCode = r.Value;
                                break;
                            }
                        case "rmtErrDescr":
                            {
                                this.rmtErrDescr = r.Value;
                                break;
                            }
                        case "rmtRslt":
                            {
                                this.rmtRslt = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                this.rn = r.Value;
                                break;
                            }
                        case "sacl":
                            {
                                this.sacl = r.Value;
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        default:
                            {
                                // Unknown attributes are stored under the name with its first
                                // character upper-cased, so "fooBar" is stored as "FooBar",
                                // matching the Pascal-case property names in the metadata.
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Reached when parsing instanceId or progress throws; the raw text is kept
                    // under the upper-cased name instead of aborting the load, and the field keeps
                    // the value it had before.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no separate end tag, so the method returns
            // without reading further.
            if (flag)
            {
                return;
            }
            // Read from the last attribute moves to the first node inside the element; text,
            // comments and whitespace pass through untouched, and only element starts and end tags
            // are acted on.
            while (r.Read())
            {
                // This stops at the first end tag met, which is this element's own only if each
                // child's LoadFromXml returns after consuming its own end tag; a child that
                // stopped earlier would end this loop at its end tag instead.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class through ClassFactory; the child is added
                    // to the list before it loads, so if its LoadFromXml throws, the partly loaded
                    // child stays in the list and the exception leaves this method.
                    UcsBase ucsbase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsbase);
                    ucsbase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name "fsm", the same value given to Meta; it takes no
        /// arguments because the name carries no key part.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }

        /// <summary>
        /// 1 + 2 + 4 + 8 = 15, bit pattern 1111; within this class only MarkDirty uses it.
        /// </summary>
        private const uint FLD_MASK0 = 1 + 2 + 4 + 8;

        /// <summary>
        /// Each property meta is assigned once in the static constructor and cannot be replaced
        /// afterwards; Meta holds the same instances in its property array.
        /// </summary>
        public readonly static UcsPropertyMeta CompletionTimeMeta;

        public readonly static UcsPropertyMeta CurrentFsmMeta;

        public readonly static UcsPropertyMeta DescrMeta;

        public readonly static UcsPropertyMeta DnMeta;

        public readonly static UcsPropertyMeta InstanceIdMeta;

        public readonly static UcsPropertyMeta ProgressMeta;

        public readonly static UcsPropertyMeta RmtErrCodeMeta;

        public readonly static UcsPropertyMeta RmtErrDescrMeta;

        public readonly static UcsPropertyMeta RmtRsltMeta;

        public readonly static UcsPropertyMeta RnMeta;

        public readonly static UcsPropertyMeta SaclMeta;

        public readonly static UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class-level description built last in the static constructor from the property metas
        /// above.
        /// </summary>
        public readonly static UcsMoMeta Meta;

        /// <summary>
        /// These backing fields are assigned only in LoadFromXml, so on a new object the strings
        /// stay null and the numbers 0 until a load supplies them.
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
        /// Unlike the metas this field is not readonly, so code outside this class can replace the
        /// array after the static constructor sets it.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Leaves every field at its language default; values arrive only through LoadFromXml.
        /// </summary>
        public StorageFlexFlashControllerFsm()
        {

        }

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used; the order of
        /// assignments inside it matters because Meta reads the property metas when it is built.
        /// </summary>
        static StorageFlexFlashControllerFsm()
        {
            // The pattern asks for four digits, a dash, two digits, a dash, two digits, a T, three
            // two-digit groups separated by colons, and optionally a dot with three digits;
            // LoadFromXml does not check the value against it.
            CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {
                        "" }, new string[] {
                        "0-4294967295" });
            // The allowed-value list is the same four strings as the CURRENT_FSM constants, ending
            // with "nop".
            CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {
                        "MOpsFormat",
                        "MOpsPair",
                        "MOpsReset",
                        "nop"}, new string[] {
                        "0-4294967295" });
            // The pattern allows letters, digits, space and a fixed set of punctuation, at most
            // 256 characters; characters such as the double quote, apostrophe, angle brackets,
            // equals sign, backslash, caret and backtick are not in the set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // Dn and Rn pass 0u and 256u in the two numeric slots that most properties here leave
            // null; RmtErrDescr passes 0u and 510u in the same slots.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // The range "0-4294967295" spans the full uint range that XmlConvert.ToUInt32 accepts
            // in LoadFromXml.
            InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // The range "0-100" is narrower than the byte type; nothing in this class enforces it.
            ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {
                        }, new string[] {
                        "0-100" });
            // This allowed-value list and the RMT_ERR_CODE constants above hold the same strings
            // in the same order, ending with "none".
            RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[] {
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
                        "0-4294967295" });
            // Same numeric slots as Dn but with 510u as the second value.
            RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // Up to 32 words each followed by a comma, then at most one more word without a comma:
            // "failure,timeout" matches as "failure," plus "timeout", and an empty string also
            // fits because both parts may occur zero times.
            RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // Matches the Dn entry's numeric slots; the stored rn is whatever LoadFromXml read,
            // and MakeRn gives "fsm".
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // The only property here built with a different version constant from the rest; the
            // pattern allows up to five comma-separated words from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // The only ReadWrite property; it allows up to four comma-separated words from
            // removed, created, modified and deleted, though this class itself exposes no setter
            // for it.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295" });
            // The element name matches WriteXml's default and the relative name matches MakeRn;
            // StorageFlexFlashControllerFsmStage is the single child class listed, and the twelve
            // property metas are read at this point, so they must all be assigned above this line
            // or the array would hold nulls.
            Meta = new UcsMoMeta("StorageFlexFlashControllerFsm", "storageFlexFlashControllerFsm", "fsm", _VersionMeta.Version223a, UcsMoMeta.AccessType.Implicit, new string[] {
                        "StorageFlexFlashControllerFsmStage"}, new string[] {
                        "" }, new UcsPropertyMeta[] {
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
            // A one-element array, set after Meta.
            AccessPrivilege = new string[] {
                "" };
        }
    }
}
