/*
 * Holds a read-only snapshot of one state-machine run for a log export policy: which FSM is
 * running, its status and progress, when it finished, and any remote error code, description and
 * result. LoadFromXml fills the private fields from an element's attributes and then builds child
 * objects, recursing through ClassFactory for each nested element. WriteXml turns the same fields
 * back into one element, writing attributes only under the Normal option and passing that option
 * on to the children. The static constructor builds the per-property metadata and the class-level
 * Meta once, before any instance or static member is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// The public properties have no setters, and in this class the fields are assigned only in
    /// LoadFromXml, so a new instance keeps null strings and zero numbers until it is loaded from
    /// XML.
    /// </summary>
    public class SysdebugLogExportPolicyFsm : FenvezoManagedObject
    {
        /// <summary>
        /// The value sets below are what the static constructor passes as allowed enums to the
        /// property metadata; CURRENT_FSM_* go into CurrentFsmMeta and RMT_ERR_CODE_* into
        /// RmtErrCodeMeta.
        /// </summary>
        public const string COMPLETION_TIME_ = "";
        /// <summary>
        /// CURRENT_FSM_NOP and FSM_STATUS_NOP hold the same text "nop" but belong to different
        /// properties (currentFsm versus fsmStatus).
        /// </summary>
        public const string CURRENT_FSM_CONFIGURE = "Configure";
        public const string CURRENT_FSM_NOP = "nop";
        /// <summary>
        /// No property metadata is built for fsmStatus, so the static constructor does not attach
        /// these status values to any meta in this class.
        /// </summary>
        public const string FSM_STATUS_FAIL = "fail";
        public const string FSM_STATUS_IN_PROGRESS = "inProgress";
        public const string FSM_STATUS_NOP = "nop";
        public const string FSM_STATUS_PENDING = "pending";
        public const string FSM_STATUS_SKIP = "skip";
        public const string FSM_STATUS_SUCCESS = "success";
        public const string FSM_STATUS_THROTTLED = "throttled";
        /// <summary>
        /// Each RMT_ERR_CODE_* constant is repeated, in the same order, in the enums array for
        /// RmtErrCodeMeta, ending with RMT_ERR_CODE_NONE; a code added here also has to be added to
        /// that array, or the metadata will not list it.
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
        /// 15 is binary 1111, so MarkDirty sets the four low bits of the inherited dirty mask at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// These are filled in by the static constructor, and Meta collects twelve of them;
		/// childAction and fsmStatus are serialized but have no metadata entry here.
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
		public static readonly UcsMoMeta Meta;

		/// <summary>
		/// Strings stay null until LoadFromXml sees the matching attribute; a value that fails to
		/// parse leaves its field unchanged.
		/// </summary>
		private string childAction;
		private string completionTime;
		private string currentFsm;
		private string descr;
		private string fsmStatus;
		private uint instanceId;
		/// <summary>
		/// A byte can hold 0 to 255, but ProgressMeta records the range "0-100"; LoadFromXml does
		/// not check against that range.
		/// </summary>
		private byte progress;
		private string rmtErrCode;
		private string rmtErrDescr;
		private string rmtRslt;
		private string sacl;

		/// <summary>
		/// Set in the static constructor after Meta has been built.
		/// </summary>
		public static string[] AccessPrivilege;

		/// <summary>
		/// Assigns the whole mask rather than OR-ing bits in, so any other bits in dirtyMask0 are
		/// replaced by exactly the four bits of FLD_MASK0.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// ChildAction and FsmStatus are protected internal, while the rest are public; all simply
        /// return the backing field.
        /// </summary>
        protected internal string ChildAction => childAction;
        public string CompletionTime => completionTime;
        public string CurrentFsm => currentFsm;
        public string Descr => descr;
        protected internal string FsmStatus => fsmStatus;
        public uint InstanceId => instanceId;
        public byte Progress => progress;
        public string RmtErrCode => rmtErrCode;
        public string RmtErrDescr => rmtErrDescr;
        public string RmtRslt => rmtRslt;
        public string Sacl => sacl;

		/// <summary>
		/// The explicit cast throws InvalidCastException if mo is not a UcsBase, and in that case
		/// nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}


		/// <summary>
		/// Uses "sysdebugLogExportPolicyFsm" as the element name, the same tag recorded in Meta and
		/// the one ClassFactory receives as the element name when this class is loaded as a child.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "sysdebugLogExportPolicyFsm", option);
		}

		/// <summary>
		/// With the Dirty option an object that is not dirty writes nothing at all, not even an
		/// empty element or its children. With any option other than Normal the element is written
		/// with no attributes, but childWriteXml still runs.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			// Attributes are written in alphabetical order by name; dn, rn and status are fields
			// inherited from the base class.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("completionTime", completionTime);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("currentFsm", currentFsm);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("fsmStatus", fsmStatus);
			}
			if (option == WriteXmlOption.Normal) {
				// XmlConvert formats with invariant rules, so an instanceId of 42 becomes "42"
				// whatever the current culture is; this matches XmlConvert.ToUInt32 in
				// LoadFromXml.
				w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("progress", XmlConvert.ToString(progress));
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("rmtErrCode", rmtErrCode);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("rmtRslt", rmtRslt);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.Normal) {
				w.WriteAttributeString("status", status);
			}
			// Children have to come after every attribute, because XmlWriter does not accept an
			// attribute once element content has started; WriteEndElement then closes this element
			// after its children.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element.
		/// </summary>
		public override void LoadFromXml(XmlReader r,BaseHandle handle = null)
		{
			// Read before the attribute loop, because after MoveToNextAttribute the reader sits on
			// an attribute node and IsEmptyElement would no longer describe the element.
			var inEmpty = r.IsEmptyElement;
			SetHandle(handle); 
			// The try/catch sits inside the loop, so one bad attribute does not stop the
			// attributes after it from being read.
			while(r.MoveToNextAttribute())
				try
				{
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
						// XmlConvert.ToUInt32 throws on text such as "-1", "4294967296" or "abc",
						// which sends control to the catch below; the raw text then goes into
						// xtraProperty and instanceId keeps its previous value.
						case "instanceId":
							instanceId = XmlConvert.ToUInt32(r.Value);
							break;
						case "progress":
							// XmlConvert.ToByte accepts only 0 to 255, so "300" throws and ends up
							// in xtraProperty instead of progress.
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
						// Attributes this class does not model are kept rather than dropped,
						// stored under the name returned by CoreUtils.FirstCharUpper with the raw
						// string value.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			
			// An empty element has no content and no end tag, so reading further would consume
			// nodes that belong to the parent or a sibling.
			if (inEmpty) return;
			// Text, whitespace and comment nodes are skipped; the loop ends at this element's end
			// tag, or when the input runs out.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child type is chosen from the element name alone, and the child is added
					// to the collection before it loads, so it appears in the collection even if
					// its own LoadFromXml later throws.
					var obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					// The same handle is passed down; this loop relies on each child's LoadFromXml
					// consuming input up to and including that child's end tag, so the next Read
					// here lands on a sibling or on this element's end.
					obj.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Always returns the fixed relative name "fsm", the same string used as the mask in Meta;
		/// the interpolated string has no placeholders.
		/// </summary>
		public static string MakeRn()
		{
			return $"fsm";
		}

		#region meta initialization

		/// <summary>
		/// The nine locals are reused for every property, so each block has to assign all of them
		/// before calling the UcsPropertyMeta constructor; a skipped assignment would silently
		/// carry over the previous property's value.
		/// </summary>
		static SysdebugLogExportPolicyFsm()
		{
			string label = "CompletionTime";
			string xmlAttribute = "completionTime";
			Type type = typeof(string);
			UcsVersion version = _VersionMeta.Version222c;
			UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.ReadOnly;
			uint? uintVal = null;
			uint? defaultUint = null;
			// The pattern requires four digits, then dash-separated pairs, a literal T and
			// colon-separated pairs, with an optional dot followed by exactly three digits.
			string regex = @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}";
			string[] enums = new string[] { COMPLETION_TIME_ };
			// The last argument is the range string; "0-4294967295" spans the whole uint range and
			// is used for every property except Progress.
			CompletionTimeMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "CurrentFsm";
			xmlAttribute = "currentFsm";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = null;
			defaultUint = null;
			regex = null;
			// The allowed values are CURRENT_FSM_CONFIGURE and CURRENT_FSM_NOP; the trailing comma
			// in the array initializer adds no element.
			enums = new string[] { CURRENT_FSM_CONFIGURE, CURRENT_FSM_NOP,  };
			CurrentFsmMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "Descr";
			xmlAttribute = "descr";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = null;
			defaultUint = null;
			// The pattern allows letters, digits, space and the listed punctuation, from 0 to 256
			// characters in total.
			regex = @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}";
			enums = new string[] {  };
			DescrMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "Dn";
			xmlAttribute = "dn";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			// Dn, Rn and RmtErrDescr are the only properties built with non-null uintVal and
			// defaultUint: 0 and 256 for Dn and Rn, and 0 and 510 for RmtErrDescr.
			uintVal = 0;
			defaultUint = 256;
			regex = null;
			enums = new string[] {  };
			DnMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "InstanceId";
			xmlAttribute = "instanceId";
			// The uint type matches the XmlConvert.ToUInt32 parse and XmlConvert.ToString write
			// used for this attribute.
			type = typeof(uint);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = null;
			defaultUint = null;
			regex = null;
			enums = new string[] {  };
			InstanceIdMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "Progress";
			xmlAttribute = "progress";
			// The byte type matches XmlConvert.ToByte in LoadFromXml.
			type = typeof(byte);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = null;
			defaultUint = null;
			regex = null;
			enums = new string[] {  };
			// This is the only property whose range string is narrower than the full uint range.
			ProgressMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-100"});
			label = "RmtErrCode";
			xmlAttribute = "rmtErrCode";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = null;
			defaultUint = null;
			regex = null;
			// The list covers every RMT_ERR_CODE_* constant above, in declaration order, with
			// RMT_ERR_CODE_NONE last.
			enums = new string[] { RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE,  };
			RmtErrCodeMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "RmtErrDescr";
			xmlAttribute = "rmtErrDescr";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			// Like Dn and Rn, this is built with non-null uintVal and defaultUint, here 0 and 510.
			uintVal = 0;
			defaultUint = 510;
			regex = null;
			enums = new string[] {  };
			RmtErrDescrMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "RmtRslt";
			xmlAttribute = "rmtRslt";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = null;
			defaultUint = null;
			// The pattern accepts up to 32 result names, each followed by a comma, and then at
			// most one more name with no comma. For example, "timeout,failure" matches as
			// "timeout," from the repeated group plus "failure" from the optional last group.
			regex = @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}";
			enums = new string[] {  };
			RmtRsltMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "Rn";
			xmlAttribute = "rn";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = 0;
			defaultUint = 256;
			regex = null;
			enums = new string[] {  };
			RnMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "Sacl";
			xmlAttribute = "sacl";
			type = typeof(string);
			// Sacl is the only property tagged Version302a; every other property and the class
			// Meta use Version222c.
			version = _VersionMeta.Version302a;
			access = UcsPropertyMeta.AccessType.ReadOnly;
			uintVal = null;
			defaultUint = null;
			// Built the same way as the RmtRslt pattern: up to four comma-terminated names from
			// the five listed, then an optional final one.
			regex = @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
			enums = new string[] {  };
			SaclMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});
			label = "Status";
			xmlAttribute = "status";
			type = typeof(string);
			version = _VersionMeta.Version222c;
			// Status is the only property whose access is Implicit; every other property here is
			// ReadOnly.
			access = UcsPropertyMeta.AccessType.Implicit;
			uintVal = null;
			defaultUint = null;
			// Up to three comma-terminated change kinds, then an optional final one;
			// "created,modified" is one example that matches.
			regex = @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
			enums = new string[] {  };
			StatusMeta = new UcsPropertyMeta(label, xmlAttribute, type, version, access, uintVal, defaultUint, regex, enums, new[] {"0-4294967295"});

			// The class id matches the type name, while xmlTag matches the element name that
			// WriteXml writes and LoadFromXml is given.
			string classId = "SysdebugLogExportPolicyFsm";
			string xmlTag = "sysdebugLogExportPolicyFsm";
			string mask = "fsm";
			version = _VersionMeta.Version222c;
			UcsMoMeta.AccessType moAccess = UcsMoMeta.AccessType.ReadOnly;
			// SysdebugLogExportPolicyFsmStage is the only entry in the parent list.
			string[] parentMos = {"SysdebugLogExportPolicyFsmStage" };
			string[] concreteParentMos = {""};
			// Built last because it takes all twelve property metas, which must already be
			// assigned; the array order follows the declaration order of the static fields.
			Meta = new UcsMoMeta(classId, xmlTag, mask, version, moAccess, parentMos, concreteParentMos, new [] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});

            AccessPrivilege = new [] { "" };
		}

        #endregion
	}
}
