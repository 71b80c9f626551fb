/*
 * Holds a read-only snapshot of a finite-state-machine run: which machine is current, its status,
 * progress, completion time and a remote error code, result and description. LoadFromXml is the
 * only code here that writes these fields. It copies known XML attributes into fields, keeps
 * unknown or unparsable attributes in xtraProperty, and builds child objects from nested elements
 * through ClassFactory. WriteXml does the reverse, emitting the same attributes and then the
 * children. The static constructor builds one UcsPropertyMeta per described property and then the
 * class-level Meta, which lists them together with their patterns, value lists and ranges.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class FcPIoFsm : FenvezoManagedObject
    {
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// These three values form the allowed-value list of CurrentFsmMeta. LoadFromXml does not
        /// compare incoming text against them, so any string in the currentFsm attribute is stored
        /// as it arrives.
        /// </summary>
        public const string CURRENT_FSM_IN_COMPAT_SFP_PRESENCE = "InCompatSfpPresence";
        public const string CURRENT_FSM_IN_COMPAT_SFP_REPLACED = "InCompatSfpReplaced";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// Status words for the fsmStatus field. LoadFromXml copies the attribute text directly and
        /// never checks it against these constants.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// The constants from here through RMT_ERR_CODE_NONE are, in the same order, the
        /// allowed-value list passed to RmtErrCodeMeta. The order is ordinal by string value, so
        /// uppercase-led codes such as ERR-UPDATE-retry come before lowercase-led ones such as
        /// ERR-aaa-config-modify-error, and "none" comes last.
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
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// 15 is binary 1111, so this mask has the four lowest bits set. MarkDirty assigns it to
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Each meta pairs a property name with its XML attribute name and its constraints. They
        /// are assigned once in the static constructor. There are twelve of them; childAction and
        /// fsmStatus have no meta, although both are still read and written as XML attributes.
        /// </summary>
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta CompletionTimeMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta CurrentFsmMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta DescrMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta InstanceIdMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta ProgressMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta RmtErrCodeMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta RmtErrDescrMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta RmtRsltMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Class-level description built last in the static constructor. It ties the element name
        /// "fcPIoFsm" and the rn "fsm" to the twelve property metas above.
        /// </summary>
        public static readonly global::Calranex.Ucs.Core.UcsMoMeta Meta;

        /// <summary>
        /// Backing fields for the getters below. None of the properties has a setter, so these stay
        /// null or zero until LoadFromXml assigns them. dn, rn and status are not declared in this
        /// class; they are inherited and filled by the same loop.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it covers the full uint range, which matches the
        /// "0-4294967295" range in InstanceIdMeta.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// ProgressMeta declares the range 0-100, but a byte holds 0-255 and XmlConvert.ToByte
        /// accepts anything in that span. An attribute of "150" therefore loads into this field.
        /// "300" overflows, and that attribute ends up in xtraProperty instead.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;

        /// <summary>
        /// The static constructor assigns a one-element array. The field is static and not
        /// readonly, so the reference is shared by every instance.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Protected internal rather than public, as FsmStatus is too. Both map to XML attributes
        /// that have no property meta.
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

        protected internal string FsmStatus
        {
            get { return this.fsmStatus; }
        }

        public uint InstanceId
        {
            get { return this.instanceId; }
        }

        /// <summary>
        /// Reads 0 until a progress attribute has been parsed successfully.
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

        /// <summary>
        /// The argument is cast to UcsBase before it is stored. A ManagedObject that is not a
        /// UcsBase makes the cast throw InvalidCastException, and nothing is added.
        /// </summary>
        public void AddChild(global::Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((global::Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// Fixes the element name to "fcPIoFsm", which is the same XML name given to Meta, and
        /// delegates to the overload that takes a name.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, global::Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "fcPIoFsm", option);
        }

        /// <summary>
        /// With DirtyOnly and a clean object, nothing is written, not even the element. With
        /// Normal, all fourteen attributes are written in a fixed order. With any other option, the
        /// element is opened and holds only the output of childWriteXml, with no attributes.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, string localName, global::Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
        {
            if ((option == WriteXmlOption.DirtyOnly) && (IsDirty() == false))
            {
                return;
            }
            // The element is opened only after the dirty check, so a skipped object leaves no
            // empty element behind.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("completionTime", this.completionTime);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("currentFsm", this.currentFsm);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStatus", this.fsmStatus);
            }

            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert formats the number culture-independently, so 42 is written as "42",
                // which LoadFromXml reads back with ToUInt32.
                w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(this.instanceId));
            }

            if (option == WriteXmlOption.Normal)
            {
                // The byte is written as plain digits. For example, 100 becomes "100", which
                // XmlConvert.ToByte on load turns back into the same value.
                w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(this.progress));
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rmtErrCode", this.rmtErrCode);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rmtErrDescr", this.rmtErrDescr);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rmtRslt", this.rmtRslt);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written before WriteEndElement so they nest inside this element.
            // Swapping these two calls would emit the children as siblings.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. IsEmptyElement is read
        /// first because MoveToNextAttribute moves the reader onto attribute nodes, and from there
        /// the flag no longer describes the element. The handle is stored through SetHandle and
        /// then passed on to every child.
        /// </summary>
        public override void LoadFromXml(global::System.Xml.XmlReader r, global::Calranex.Ucs.Core.BaseHandle handle = null)
        {
            bool fastEnd = r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute is visited once, in document order. If the same name appears twice,
            // the later value overwrites the field.
            while (r.MoveToNextAttribute())
            {
                // The try covers the numeric parses. If instanceId or progress holds text that is
                // malformed or out of range, XmlConvert throws. The catch then keeps the raw text
                // in xtraProperty under the FirstCharUpper form of the name, and the field keeps
                // its earlier value.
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

                        case "instanceId":
                            // A value such as "-1" or "abc" throws here, and control moves to the
                            // catch below.
                            this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "progress":
                            // XmlConvert.ToByte accepts "0" through "255". The 0-100 range in
                            // ProgressMeta is not applied here.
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

                        // Attributes this class does not know are kept rather than dropped, keyed
                        // by the FirstCharUpper form of the attribute name.
                        default:
                            this.xtraProperty.Add(global::Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    this.xtraProperty.Add(global::Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag. Reading on from here would
            // consume the parent's following nodes, so the method returns at once.
            if (fastEnd) return;
            // Read steps past the attributes into the element's content. The loop stops at the
            // first EndElement it sees. This works only because each child's LoadFromXml consumes
            // through its own end tag, so the next end tag seen here belongs to this element.
            // Text, whitespace and comment nodes are passed over.
            while (r.Read())
            {
                if ((r.NodeType == global::System.Xml.XmlNodeType.EndElement))
                {
                    break;
                }
                if ((r.NodeType == global::System.Xml.XmlNodeType.Element))
                {
                    // The child's type is chosen by ClassFactory from the element name. The child
                    // is added to the list before it loads, and it receives the same handle.
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The rn takes no input, so every instance gets "fsm", which is the same rn string passed
        /// to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }

        /// <summary>
        /// Assigns rather than ORs. Any bits in dirtyMask0 outside FLD_MASK0 are cleared, and the
        /// four bits in the mask are set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every field at null or zero. An instance has meaningful values only after
        /// LoadFromXml has run on it.
        /// </summary>
        public FcPIoFsm()
        {
        }

        /// <summary>
        /// Runs once before the class is first used. Each property meta is built before Meta,
        /// because Meta receives them in an array; moving Meta above them would store null entries.
        /// Each meta call passes a property name, an XML attribute name, a CLR type, a version tag,
        /// an access type, two optional bounds, an optional regex, a list of named values and a
        /// range list.
        /// </summary>
        static FcPIoFsm()
        {
            // The pattern requires a 4-2-2 group of digits joined by hyphens, then "T", then a
            // 2:2:2 group, with an optional dot followed by exactly three digits. The named-value
            // list is COMPLETION_TIME_.
            CompletionTimeMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { "" }, new string[] { "0-4294967295" });
            // The allowed values are exactly the three CURRENT_FSM_ constants, and there is no
            // pattern.
            CurrentFsmMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CURRENT_FSM_IN_COMPAT_SFP_PRESENCE, CURRENT_FSM_IN_COMPAT_SFP_REPLACED, CURRENT_FSM_NOP }, new string[] { "0-4294967295" });
            // Allows up to 256 characters, the empty string included, drawn from letters, digits,
            // space and the listed punctuation. Characters such as the double quote, the
            // apostrophe, <, =, >, backslash, ^ and the backtick are not in the set, so text
            // containing them does not match.
            DescrMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            // The null bound slots used by most metas here are filled with 0 and 256 for dn. The
            // same pair appears on RnMeta.
            DnMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            InstanceIdMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The one range narrower than its CLR type: "0-100" against a byte that can hold up to
            // 255.
            ProgressMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-100" });
            // The value list repeats all the RMT_ERR_CODE_ constants, in declaration order, ending
            // with RMT_ERR_CODE_NONE.
            RmtErrCodeMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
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
            // Bounds of 0 and 510 for rmtErrDescr, which has no pattern and no value list.
            RmtErrDescrMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
            // Accepts up to 32 tokens that each end in a comma, then at most one token without a
            // comma. "timeout,failure" matches, as does "timeout," with a trailing comma, and the
            // empty string. All tokens come from the same fixed word list.
            RmtRsltMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[] { "0-4294967295" });
            // Carries the same 0 and 256 bounds as DnMeta.
            RnMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The same comma-list form with a cap of five tokens: up to four with commas plus an
            // optional last one, from none, del, mod, addchild and cascade. This is the only meta
            // here built with a different _VersionMeta value from the others.
            SaclMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // The only property meta marked ReadWrite. Its values are a comma list of up to four
            // words from removed, created, modified and deleted.
            StatusMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The class is marked OutputOnly, and "FcPIoFsmStage" is named as its child class. The
            // property array lists the twelve metas in alphabetical order and includes neither
            // childAction nor fsmStatus.
            Meta = new global::Calranex.Ucs.Core.UcsMoMeta("FcPIoFsm", "fcPIoFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[] { "FcPIoFsmStage" }, new string[] { "" }, new global::Calranex.Ucs.Core.UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });
            // Set last. No other shown initializer depends on it.
            AccessPrivilege = new string[] { "" };
        }
    }
}
