/*
 * Holds one managed object's finite-state-machine status record: a fixed set of string and numeric
 * attributes, plus a list of nested child objects, with code to read it from an XML element and
 * write it back. LoadFromXml copies recognised attributes into private fields and puts unknown or
 * unconvertible ones into xtraProperty. It then builds each nested element through ClassFactory
 * and loads it recursively with the same handle. WriteXml emits the attributes only in Standard
 * mode, and always emits the children through childWriteXml. MarkDirty sets the dirty mask that
 * Dirty-mode writing checks through IsDirty, and the static UcsPropertyMeta and UcsMoMeta tables
 * describe each attribute's allowed values, patterns and ranges.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// The private fields change only through LoadFromXml, since no setters exist. The inherited
    /// child list is shared by AddChild, LoadFromXml and childWriteXml, so children added by any of
    /// them are written out together.
    /// </summary>
    public class MgmtControllerFsm : FenvezoManagedObject
    {
        /// <summary>
        /// Hides the base static with new, so the result depends on the static type used at the
        /// call site. It returns the same "fsm" string that Meta passes as its third argument.
        /// </summary>
        public new static string MakeRn()
        {
            return "fsm";
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase, while a null
        /// reference passes the cast and is added as is. Nothing checks for duplicates, so adding
        /// the same object twice writes it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 (15, binary 1111) rather than OR-ing bits in.
        /// Afterwards a Dirty-mode WriteXml writes this element instead of skipping it, provided
        /// IsDirty reports the mask as set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses "mgmtControllerFsm", the same XML name Meta declares, so a write-then-load round
        /// trip reaches this class again through ClassFactory.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Standard)
        {
            WriteXml(w, "mgmtControllerFsm", option);
        }

        /// <summary>
        /// localName lets a caller write this object under a different element name; every
        /// attribute and child goes inside that element.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Standard)
        {
            // A Dirty-mode write of a clean object emits nothing at all, so its children are
            // skipped too, even dirty ones.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute has the same Standard-only guard. Under Dirty, or any other option
            // value, the element is written bare and holds only its children.
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("completionTime", completionTime);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("currentFsm", currentFsm);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("descr", descr);
            // dn, rn and status are not declared in this class, so they are inherited members;
            // they are written at their alphabetical place among the local fields.
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("fsmStatus", fsmStatus);
            // XmlConvert.ToString formats with the invariant culture, so instanceId 1234 becomes
            // "1234" with no group separators, and LoadFromXml's XmlConvert.ToUInt32 reads it back
            // unchanged.
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("progress", XmlConvert.ToString(progress));
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("rmtErrCode", rmtErrCode);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("rmtRslt", rmtRslt);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("status", status);
            // Children must come after the last attribute. XmlWriter throws
            // InvalidOperationException if an attribute is written once element content has
            // started, so attributes-then-children is the only working order.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start tag when called. On a normal return
        /// it sits either on the last attribute (empty element) or on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes: once the reader sits on an attribute
            // node, IsEmptyElement reports false, and an empty element like <mgmtControllerFsm
            // .../> would then be misread as having content.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole loaded
            // subtree shares one handle.
            SetHandle(handle);
            // MoveToNextAttribute returns false at once for an element without attributes, so
            // every field then keeps its default (null for strings, 0 for numbers).
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The match is exact and case-sensitive. An attribute spelled "Descr" misses
                    // the "descr" case and goes to xtraProperty instead of the field.
                    switch (r.Name)
                    {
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
                            // XmlConvert.ToUInt32 accepts 0 to 4294967295. A value such as "-1" or
                            // "4294967296" throws OverflowException, and "abc" throws
                            // FormatException; either way the catch stores the text instead.
                            instanceId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "progress":
                            // XmlConvert.ToByte accepts 0 to 255, so "150" loads even though
                            // ProgressMeta gives 0-100. "256" throws OverflowException and lands
                            // in xtraProperty under "Progress".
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
                        // Unknown attribute names are kept rather than dropped, keyed by the name
                        // after CoreUtils.FirstCharUpper, so "fooBar" is stored under the key that
                        // call returns.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a numeric conversion throws. The raw text is kept in
                    // xtraProperty under the converted name, and the field keeps its earlier
                    // value. For example, progress="abc" on a fresh object leaves Progress at 0
                    // and stores "abc".
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // For an empty element there are no children to read. The reader is left on its last
            // attribute, and the caller's next Read moves past the element.
            if (isEmptyElement)
                return;
            // Walks the nodes that follow the start tag; the loop ends only at an end tag or when
            // the input runs out.
            while (r.Read())
            {
                // Treats the first end tag met here as this element's own. This requires each
                // child's LoadFromXml to consume up to its own end tag, as this method does, so
                // nested end tags never reach this check.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's type is chosen only by the element name. A <mgmtControllerFsmStage>
                // element is created through whatever ClassFactory maps that name to.
                UcsBase tChild = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays in the list even if its
                // LoadFromXml throws partway.
                child.Add(tChild);
                // The recursive load moves the shared reader forward. After it returns, the next
                // r.Read() continues with the following sibling or this element's end tag.
                tChild.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// Creates an object with all fields at their defaults; it carries no data until
        /// LoadFromXml runs or the fields are filled by other means.
        /// </summary>
        public MgmtControllerFsm() { }

		#region PrimitiveType Constants
        /// <summary>
        /// The only named value listed for CompletionTimeMeta, offered alongside that property's
        /// timestamp pattern.
        /// </summary>
        public const string COMPLETION_TIME_ = "";

        /// <summary>
        /// Each CURRENT_FSM_ value is an entry in CurrentFsmMeta's allowed list. LoadFromXml stores
        /// the currentFsm text without comparing it against these constants.
        /// </summary>
        public const string CURRENT_FSM_ACTIVATE_ADAPTOR = "ActivateAdaptor";
        public const string CURRENT_FSM_ACTIVATE_BMC = "ActivateBMC";
        public const string CURRENT_FSM_ACTIVATE_CMC = "ActivateCMC";
        public const string CURRENT_FSM_ACTIVATE_COLUSA_CMC = "ActivateColusaCMC";
        public const string CURRENT_FSM_ACTIVATE_IOM = "ActivateIOM";
        public const string CURRENT_FSM_ACTIVATE_LOCAL_DISK = "ActivateLocalDisk";
        public const string CURRENT_FSM_ACTIVATE_SAS_EXPANDER = "ActivateSasExpander";
        public const string CURRENT_FSM_ENABLE_SECURE_BOOT = "EnableSecureBoot";
        public const string CURRENT_FSM_EXT_MGMT_IF_CONFIG = "ExtMgmtIfConfig";
        public const string CURRENT_FSM_EXT_MGMT_INTERFACE_CONFIG = "ExtMgmtInterfaceConfig";
        public const string CURRENT_FSM_LOCK_CONFIG = "LockConfig";
        public const string CURRENT_FSM_ONLINE = "Online";
        public const string CURRENT_FSM_POWER_BUDGET_RECLAIM_CONFIG = "PowerBudgetReclaimConfig";
        public const string CURRENT_FSM_POWER_CAP = "PowerCap";
        public const string CURRENT_FSM_REGISTRY_CONFIG = "RegistryConfig";
        public const string CURRENT_FSM_SYS_CONFIG = "SysConfig";
        public const string CURRENT_FSM_UPDATE_ADAPTOR = "UpdateAdaptor";
        public const string CURRENT_FSM_UPDATE_BMC = "UpdateBMC";
        public const string CURRENT_FSM_UPDATE_BOARD_CONTROLLER = "UpdateBoardController";
        public const string CURRENT_FSM_UPDATE_CMC = "UpdateCMC";
        public const string CURRENT_FSM_UPDATE_COLUSA_BOARD_CONTROLLER = "UpdateColusaBoardController";
        public const string CURRENT_FSM_UPDATE_COLUSA_CMC = "UpdateColusaCMC";
        public const string CURRENT_FSM_UPDATE_IOM = "UpdateIOM";
        public const string CURRENT_FSM_UPDATE_RAID_CONTROLLER = "UpdateRaidController";
        public const string CURRENT_FSM_UPDATE_SAS_EXPANDER = "UpdateSasExpander";
        public const string CURRENT_FSM_UPDATE_SWITCH = "UpdateSwitch";
        public const string CURRENT_FSM_UPDATE_UCSMANAGER = "UpdateUCSManager";
        /// <summary>
        /// Unlike the PascalCase names above it, this value is lowercase. Comparisons against
        /// currentFsm text must match that case exactly.
        /// </summary>
        public const string CURRENT_FSM_NOP = "nop";

        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";

        /// <summary>
        /// Each RMT_ERR_CODE_ value is an entry in RmtErrCodeMeta's allowed list, in the same
        /// order. The rmtErrCode field is loaded as plain text and never checked against them here.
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
        /// The last entry of RmtErrCodeMeta's list, and the one value in it without the "ERR-"
        /// prefix.
        /// </summary>
        public const string RMT_ERR_CODE_NONE = "none";
		#endregion // PrimitiveType Constants

        #region Managed Object Properties

        /// <summary>
        /// The pattern takes four digits, a dash, two digits, a dash, two digits, then T and
        /// hh:mm:ss, with an optional dot and exactly three fraction digits. A single value list of
        /// COMPLETION_TIME_ is offered beside it.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { COMPLETION_TIME_ }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed-value array repeats every CURRENT_FSM_ constant in declaration order. Adding
        /// a constant without listing it here leaves it out of the metadata.
        /// </summary>
        public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CURRENT_FSM_ACTIVATE_ADAPTOR, CURRENT_FSM_ACTIVATE_BMC, CURRENT_FSM_ACTIVATE_CMC, CURRENT_FSM_ACTIVATE_COLUSA_CMC, CURRENT_FSM_ACTIVATE_IOM, CURRENT_FSM_ACTIVATE_LOCAL_DISK, CURRENT_FSM_ACTIVATE_SAS_EXPANDER, CURRENT_FSM_ENABLE_SECURE_BOOT, CURRENT_FSM_EXT_MGMT_IF_CONFIG, CURRENT_FSM_EXT_MGMT_INTERFACE_CONFIG, CURRENT_FSM_LOCK_CONFIG, CURRENT_FSM_ONLINE, CURRENT_FSM_POWER_BUDGET_RECLAIM_CONFIG, CURRENT_FSM_POWER_CAP, CURRENT_FSM_REGISTRY_CONFIG, CURRENT_FSM_SYS_CONFIG, CURRENT_FSM_UPDATE_ADAPTOR, CURRENT_FSM_UPDATE_BMC, CURRENT_FSM_UPDATE_BOARD_CONTROLLER, CURRENT_FSM_UPDATE_CMC, CURRENT_FSM_UPDATE_COLUSA_BOARD_CONTROLLER, CURRENT_FSM_UPDATE_COLUSA_CMC, CURRENT_FSM_UPDATE_IOM, CURRENT_FSM_UPDATE_RAID_CONTROLLER, CURRENT_FSM_UPDATE_SAS_EXPANDER, CURRENT_FSM_UPDATE_SWITCH, CURRENT_FSM_UPDATE_UCSMANAGER, CURRENT_FSM_NOP}, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows 0 to 256 characters drawn from letters, digits, space and the listed punctuation.
        /// Quote, apostrophe, backslash, &lt;, =, &gt;, ^ and backtick are absent from the set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn, Rn and RmtErrDescr are the only metas passing integers (0 and 256, or 0 and 510)
        /// where the others pass null. None of the three gives a pattern or a value list.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The range "0-4294967295" is exactly the uint span (2^32 − 1 at the top), matching both
        /// the uint field and XmlConvert.ToUInt32 in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The declared range is 0-100, narrower than the 0-255 that the byte field and
        /// XmlConvert.ToByte accept.
        /// </summary>
        public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-100" });
        /// <summary>
        /// Lists every RMT_ERR_CODE_ constant in declaration order, ending with RMT_ERR_CODE_NONE.
        /// </summary>
        public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to 32 tokens each followed by a comma, then one optional final token, so a list of up
        /// to 33 tokens fits. "timeout,failure" matches as "timeout," plus "failure", and since
        /// both parts are optional, an empty string matches too.
        /// </summary>
        public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta tied to Version302a; all the others use Version211a. Up to four
        /// comma-ended tokens plus an optional last one allow at most five of none, del, mod,
        /// addchild and cascade, as in "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta marked WriteOnly; every other one is ReadOnly. The pattern allows up to
        /// four comma-separated words from removed, created, modified and deleted, as in
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.WriteOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class together: XML name "mgmtControllerFsm", rn "fsm", the single child class
        /// name "MgmtControllerFsmStage", and twelve property metas. childAction and fsmStatus are
        /// read and written by this class but have no meta entry in that array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtControllerFsm", "mgmtControllerFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Implicit, new string[] { "MgmtControllerFsmStage" }, new string[] { "" }, new UcsPropertyMeta[] { CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta });

		#region Prop Map
        /// <summary>
        /// Declared with new, so it hides the base member of the same name. Code that reaches it
        /// through the base type sees the base array instead.
        /// </summary>
        new public static string[] AccessPrivilege = new string[] { "" };

		#region Fields
        /// <summary>
        /// Every field here is assigned only in LoadFromXml within this class; until then strings
        /// are null and numbers are 0.
        /// </summary>
        private string childAction;
        private string completionTime;
        private string currentFsm;
        private string descr;
        private string fsmStatus;
        /// <summary>
        /// Holds the full uint range, so any value XmlConvert.ToUInt32 accepts fits without loss.
        /// </summary>
        private uint instanceId;
        /// <summary>
        /// A byte, so LoadFromXml accepts 0-255 even though ProgressMeta states 0-100.
        /// </summary>
        private byte progress;
        private string rmtErrCode;
        private string rmtErrDescr;
        private string rmtRslt;
        private string sacl;
        #endregion //Fields

		#region Prop Accessors
        /// <summary>
        /// ChildAction and FsmStatus are protected internal, while the rest are public. All getters
        /// only return the stored field and perform no conversion or validation.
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
        #endregion //Prop Accessors

        #endregion //Prop Map

        #endregion // Managed Object Properties

        #region Constants

        /// <summary>
        /// Binary 1111, the low four bits set. MarkDirty copies it whole into dirtyMask0, so
        /// changing this value changes what every MarkDirty call marks.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion //Constants
    }
}
