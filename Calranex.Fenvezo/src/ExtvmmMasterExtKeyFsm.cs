/*
 * Holds the state of one state-machine run, read from and written back to XML: which machine is
 * current, its status, a 0-100 progress value, completion time, and the remote error code, result
 * and description. LoadFromXml copies XML attributes into private fields, keeps unknown or
 * unparsable ones in xtraProperty, and builds child objects through ClassFactory. WriteXml turns
 * the fields back into attributes of an "extvmmMasterExtKeyFsm" element and then writes the
 * children. The static metadata objects describe each attribute's allowed values, patterns and
 * ranges, and give "fsm" as the relative name that MakeRn also returns. No property has a setter,
 * so only LoadFromXml changes the fields.
 */
#region Header

using System;
using System.Xml;
using System.Net.Sockets;
using System.Security;
using System.Security.Cryptography;
using Calranex.Ucs.Core;

#endregion

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every property is get-only, and the class-level Meta marks the type ReadOnly, so an instance
    /// is populated only by LoadFromXml. The base class supplies dn, rn, status, child,
    /// xtraProperty and the dirty mask.
    /// </summary>
    public class ExtvmmMasterExtKeyFsm : FenvezoManagedObject
    {

#region "Constants"

        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// The two CURRENT_FSM values are the same strings that CurrentFsmMeta lists as allowed
        /// values for currentFsm.
        /// </summary>
        public const string CURRENT_FSM_CONFIG = "config";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// These FSM_STATUS strings are values that callers can compare against FsmStatus. The
        /// class itself never sets or checks fsmStatus except by copying it from XML.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each RMT_ERR_CODE constant matches an entry in the allowed-value list of RmtErrCodeMeta,
        /// in the same order. If a code is added here, add it there too, or the metadata and the
        /// constants will disagree.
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
        /// "none" is the last entry of both this constant list and RmtErrCodeMeta's list. It is the
        /// one code here that does not start with "ERR-".
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";

        /// <summary>
        /// MarkDirty writes this mask into dirtyMask0. Its value 15 sets the low four bits
        /// together.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

#endregion

#region "Fields"

        static public string[] AccessPrivilege = { "" };

        /// <summary>
        /// All of these fields stay null or zero from construction until LoadFromXml sees the
        /// matching attribute. An attribute that is missing from the XML leaves its field
        /// untouched.
        /// </summary>
        private string  childAction;
        private string  completionTime;
        private string  currentFsm;
        private string  descr;
        private string  fsmStatus;
        /// <summary>
        /// LoadFromXml fills this with XmlConvert.ToUInt32, so the accepted text is a whole number
        /// from 0 to 4294967295.
        /// </summary>
        private uint  instanceId;
        /// <summary>
        /// This is a byte, so XML text above 255 fails to parse and the attribute goes to
        /// xtraProperty instead. ProgressMeta narrows the range further, to 0-100, but LoadFromXml
        /// does not check that range.
        /// </summary>
        private byte  progress;
        private string  rmtErrCode;
        private string  rmtErrDescr;
        private string  rmtRslt;
        private string  sacl;

#endregion

#region "Properties"

        /// <summary>
        /// ChildAction and FsmStatus are protected internal, unlike the other public getters. They
        /// are visible only to this assembly and to derived types, yet WriteXml still writes both.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string CompletionTime { get { return completionTime; } }

        public string CurrentFsm { get { return currentFsm; } }

        public string Descr { get { return descr; } }

        protected internal string FsmStatus { get { return fsmStatus; } }

        public uint InstanceId { get { return instanceId; } }

        public byte Progress { get { return progress; } }

        public string RmtErrCode { get { return rmtErrCode; } }

        public string RmtErrDescr { get { return rmtErrDescr; } }

        public string RmtRslt { get { return rmtRslt; } }

        public string Sacl { get { return sacl; } }

        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so any bits already set in dirtyMask0 outside
        /// FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

#endregion

#region "Constructors"

        /// <summary>
        /// Leaves every field at its default. An object built here has only null strings and zero
        /// numbers until LoadFromXml runs.
        /// </summary>
        public ExtvmmMasterExtKeyFsm()
        {
        }

#endregion
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException when mo is a ManagedObject that is not a
        /// UcsBase. A null mo passes the cast and is added as null.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

/// <summary>
/// WriteXml method
/// </summary>
        public override void
        WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            // Uses the fixed element name "extvmmMasterExtKeyFsm", which is the same XML name
            // given to Meta. LoadFromXml does not check the element name when reading.
            WriteXml(w, "extvmmMasterExtKeyFsm", option);
        }

        /// <summary>
        /// Overload that lets a caller choose the element name while writing the same attributes
        /// and children.
        /// </summary>
        public override
        void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            // With the Dirty option, an object whose IsDirty returns false writes nothing, not
            // even an empty element. Any children it has are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            // Every attribute below is written only for the Default option. Under Dirty (when
            // dirty) or under any other option, the element comes out with no attributes and holds
            // only whatever childWriteXml writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("completionTime", completionTime);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("currentFsm", currentFsm);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("descr", descr);
            // dn, rn and status are base-class fields. They are written in alphabetical order
            // among this class's own attributes, and that order matches the order the metadata
            // lists them in.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("fsmStatus", fsmStatus);
            // The numeric fields go through XmlConvert, so the text is culture-invariant and
            // LoadFromXml can read it back with XmlConvert.ToUInt32 and ToByte.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("instanceId", XmlConvert.ToString((uint)(instanceId)));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("progress", XmlConvert.ToString((byte)(progress)));
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtErrCode", rmtErrCode);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rmtRslt", rmtRslt);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("status", status);
            // The children are written after all the attributes and before WriteEndElement, so
            // they nest inside this element and the same option is passed down to them.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. It reads the attributes first,
        /// then the child elements, and stops after consuming the matching end tag. handle is
        /// stored and also passed to every child.
        /// </summary>
        public override
        void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before moving to the attributes, because once the reader is on an attribute
            // IsEmptyElement reports false. For a self-closing element, reading it later would
            // send the child loop into the parent's content.
            bool  empty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Visits each attribute once. The switch maps known names to fields, and any other
            // name falls into xtraProperty.
            while(r.MoveToNextAttribute()) {
                try { 
                    // Names are matched exactly and with case, so "Descr" or "DESCR" falls to the
                    // default branch and is not stored in descr.
                    switch ( r.Name) {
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
                    // XmlConvert.ToUInt32 throws on text that is not a number or is out of range,
                    // for example "-1". The catch below then stores the raw text, and instanceId
                    // keeps its earlier value.
                    case "instanceId":
                        this.instanceId = XmlConvert.ToUInt32(r.Value);
                        break;
                    // Worked case: progress="300" overflows a byte, so ToByte throws. The catch
                    // then adds key "Progress" with value "300", and the progress field is left as
                    // it was.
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
                    // An unrecognised attribute is kept under its name with the first letter
                    // upper-cased, for example "fooBar" becomes key "FooBar". This keeps
                    // attributes the class does not model instead of dropping them.
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Catches any exception from the assignments above and keeps the raw string
                    // under the capitalised attribute name, so one bad attribute does not stop the
                    // rest from loading.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so the method returns with
            // the reader still on its last attribute.
            if(empty) return;
            // Walks the content of this element. Text, comments and whitespace are skipped, and
            // the first end tag reached is taken to be this element's own.
            while (r.Read()) {
                // This relies on each child's LoadFromXml consuming its own subtree through its
                // end tag. If a child left its end tag unread, this loop would stop early at that
                // tag.
                if(r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the child's class through ClassFactory. Meta lists
                // ExtvmmMasterExtKeyFsmStage as the expected child class, but any name is passed
                // through to the factory.
                UcsBase p = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is already in the list even if its own
                // LoadFromXml then throws.
                this.child.Add(p);
                p.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Returns the same "fsm" that Meta gives as this class's relative name. Because it is a
        /// constant, each object of this type under a parent has the same rn.
        /// </summary>
        public static string MakeRn()
        {
            return "fsm";
        }

        /// <summary>
        /// completionTime must look like four digits, dash, two digits, dash, two digits, then "T",
        /// then hh:mm:ss with two digits each, optionally followed by a dot and three digits.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new []{"",}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// currentFsm is limited to the two listed values, which match the CURRENT_FSM constants
        /// above.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null , new []{"config","nop",}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// descr may hold 0 to 256 characters taken from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 where most other metadata pass nulls. These are the
        /// only two metadata objects with numbers in those positions.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0 , 256 , null , new string[]{}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// This metadata adds no pattern or value list. Its range 0-4294967295 equals the full uint
        /// range used to parse instanceId.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null , new string[]{}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// This is the only metadata here whose range differs from 0-4294967295. It limits progress
        /// to 0-100, inside the byte's 0-255.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null , new string[]{}, new string[] {"0-100"}  );

        /// <summary>
        /// This allowed-value list repeats the RMT_ERR_CODE constants exactly, ending with "none".
        /// Both lists must change together.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null , new []{"ERR-2fa-auth-retry","ERR-ACTIVATE-failed","ERR-ACTIVATE-in-progress","ERR-ACTIVATE-retry","ERR-BIOS-TOKENS-OLD-BIOS","ERR-BIOS-TOKENS-OLD-GARVILIA","ERR-BIOS-network-boot-order-not-found","ERR-BOARDCTRLUPDATE-ignore","ERR-DIAG-cancelled","ERR-DIAG-fsm-restarted","ERR-DIAG-test-failed","ERR-DNLD-authentication-failure","ERR-DNLD-hostkey-mismatch","ERR-DNLD-invalid-image","ERR-DNLD-no-file","ERR-DNLD-no-space","ERR-DNLD-usb-unmounted","ERR-DNS-delete-error","ERR-DNS-get-error","ERR-DNS-set-error","ERR-Diagnostics-in-progress","ERR-Diagnostics-memtest-in-progress","ERR-Diagnostics-network-in-progress","ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HOST-fru-identity-mismatch","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-IBMC-analyze-results","ERR-IBMC-connect-error","ERR-IBMC-connector-info-retrieval-error","ERR-IBMC-fru-retrieval-error","ERR-IBMC-invalid-end-point-config","ERR-IBMC-results-not-ready","ERR-MAX-subscriptions-allowed-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-NTP-delete-error","ERR-NTP-get-error","ERR-NTP-set-error","ERR-POWER-CAP-UNSUPPORTED","ERR-POWER-PROFILE-IN-PROGRESS","ERR-SERVER-mis-connect","ERR-SWITCH-invalid-if-config","ERR-TOKEN-request-denied","ERR-UNABLE-TO-FETCH-BIOS-SETTINGS","ERR-UPDATE-failed","ERR-UPDATE-in-progress","ERR-UPDATE-retry","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-admin-passwd-set","ERR-auth-issue","ERR-auth-realm-get-error","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-cli-session-limit-reached","ERR-create-keyring","ERR-create-locale","ERR-create-role","ERR-create-tp","ERR-create-user","ERR-delete-locale","ERR-delete-role","ERR-delete-session","ERR-delete-user","ERR-downgrade-fail","ERR-efi-Diagnostics--in-progress","ERR-enable-mgmt-conn","ERR-ep-set-error","ERR-get-max-http-user-sessions","ERR-http-initializing","ERR-insufficiently-equipped","ERR-internal-error","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-locale-set-error","ERR-max-userid-sessions-reached","ERR-missing-method","ERR-modify-locale","ERR-modify-role","ERR-modify-user","ERR-modify-user-locale","ERR-modify-user-role","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-get-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-reset-adapter","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-session-cache-full","ERR-session-not-found","ERR-set-min-passphrase-length","ERR-set-network","ERR-set-password-strength-check","ERR-set-port-channel","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-plus-get-error","ERR-tacacs-set-error","ERR-test-error-1","ERR-test-error-2","ERR-timezone-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","none",}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// RmtErrDescrMeta gives 0 and 510 in the positions where DnMeta and RnMeta give 0 and 256.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0 , 510 , null , new string[]{}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// rmtRslt is a comma-separated list of result keywords: up to 32 items each followed by a
        /// comma, then an optional final item. For example, "timeout,failure" matches as "timeout,"
        /// followed by "failure".
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Its values match DnMeta except for the name. MakeRn's "fsm" fits within the 256 bound.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, 0 , 256 , null , new string[]{}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// sacl allows up to five of none, del, mod, addchild and cascade, separated by commas. It
        /// is the only property tagged Version302a instead of Version211a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// StatusMeta is the only metadata here with ReadWrite access. status takes up to four of
        /// removed, created, modified and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"}  );

#region "MO Meta definition"

        /// <summary>
        /// Ties the C# name, the XML name "extvmmMasterExtKeyFsm" and the relative name "fsm" to
        /// ReadOnly access, the child class ExtvmmMasterExtKeyFsmStage, and the twelve property
        /// metadata objects. childAction has a field and an attribute but no metadata in this list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmMasterExtKeyFsm", "extvmmMasterExtKeyFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new []{"ExtvmmMasterExtKeyFsmStage"}, new string[]{""}, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta,}  );

#endregion

    }

}
