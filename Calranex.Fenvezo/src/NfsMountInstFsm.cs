/*
 * Holds the state of one mount or unmount state-machine run as a managed object and converts it to
 * and from XML. LoadFromXml fills the private fields from one element's attributes, keeps
 * unrecognised or unparsable attributes in xtraProperty, and builds a child object through
 * ClassFactory for each nested element. The getters then expose those fields, and WriteXml writes
 * the same attribute names back out, followed by whatever childWriteXml writes for the children.
 * When only dirty objects are requested and this one is clean, WriteXml writes nothing at all. The
 * static UcsPropertyMeta and UcsMoMeta fields give each described property its XML name, type,
 * access and allowed values or pattern; every property is read-only except status.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// Inherits the dn, rn, status, dirtyMask0, child and xtraProperty members used below. The
	/// class declares no setters, so its own private fields change only through LoadFromXml.
	/// </summary>
	public class NfsMountInstFsm:FenvezoManagedObject
	{
		#region Constants
		/// <summary>
		/// Each constant is declared with new, so it hides a member of the same name in a base
		/// type, and code that names the base type gets the base member instead; COMPLETION_TIME_
		/// is the empty string.
		/// </summary>
		public new const string COMPLETION_TIME_ = "";
		/// <summary>
		/// CURRENT_FSM_MOUNT and CURRENT_FSM_UNMOUNT appear in CurrentFsmMeta's allowed values next
		/// to the literal "nop", which has the same value as CURRENT_FSM_NOP.
		/// </summary>
		public new const string CURRENT_FSM_MOUNT = "Mount";
		public new const string CURRENT_FSM_UNMOUNT = "Unmount";
		public new const string CURRENT_FSM_NOP = "nop";
		/// <summary>
		/// LoadFromXml stores the fsmStatus attribute exactly as given and does not compare it
		/// against these FSM_STATUS strings.
		/// </summary>
		public new const string FSM_STATUS_FAIL = "fail";
		public new const string FSM_STATUS_IN_PROGRESS = "inProgress";
		public new const string FSM_STATUS_NOP = "nop";
		public new const string FSM_STATUS_PENDING = "pending";
		public new const string FSM_STATUS_SKIP = "skip";
		public new const string FSM_STATUS_SUCCESS = "success";
		public new const string FSM_STATUS_THROTTLED = "throttled";
		/// <summary>
		/// These RMT_ERR_CODE strings form the allowed-values list of RmtErrCodeMeta; the loader
		/// does not check an incoming rmtErrCode against them.
		/// </summary>
		public new const string RMT_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
		public new const string RMT_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
		public new const string RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
		public new const string RMT_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
		public new const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
		public new const string RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
		public new const string RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
		public new const string RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
		public new const string RMT_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
		public new const string RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
		public new const string RMT_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
		public new const string RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
		public new const string RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
		public new const string RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
		public new const string RMT_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
		public new const string RMT_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
		public new const string RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
		public new const string RMT_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
		public new const string RMT_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
		public new const string RMT_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
		public new const string RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
		public new const string RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
		public new const string RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
		public new const string RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
		public new const string RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
		public new const string RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
		public new const string RMT_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
		public new const string RMT_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
		public new const string RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
		public new const string RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
		public new const string RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
		public new const string RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
		public new const string RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
		public new const string RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
		public new const string RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
		public new const string RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
		public new const string RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
		public new const string RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
		public new const string RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
		public new const string RMT_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
		public new const string RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
		public new const string RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
		public new const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
		public new const string RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
		public new const string RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
		public new const string RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
		public new const string RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
		public new const string RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
		public new const string RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
		public new const string RMT_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
		public new const string RMT_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
		public new const string RMT_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
		public new const string RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
		public new const string RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
		public new const string RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
		public new const string RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
		public new const string RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
		public new const string RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
		public new const string RMT_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
		public new const string RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
		public new const string RMT_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
		public new const string RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
		public new const string RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
		public new const string RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
		public new const string RMT_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
		public new const string RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
		public new const string RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
		public new const string RMT_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
		public new const string RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
		public new const string RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
		public new const string RMT_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
		public new const string RMT_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
		public new const string RMT_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
		public new const string RMT_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
		public new const string RMT_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
		public new const string RMT_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
		public new const string RMT_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
		public new const string RMT_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
		public new const string RMT_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
		public new const string RMT_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
		public new const string RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
		public new const string RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
		public new const string RMT_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
		public new const string RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
		public new const string RMT_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
		public new const string RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
		public new const string RMT_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
		public new const string RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
		public new const string RMT_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
		public new const string RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
		public new const string RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
		public new const string RMT_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
		public new const string RMT_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
		public new const string RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
		public new const string RMT_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
		public new const string RMT_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
		public new const string RMT_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
		public new const string RMT_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
		public new const string RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
		public new const string RMT_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
		public new const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
		public new const string RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
		public new const string RMT_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
		public new const string RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
		public new const string RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
		public new const string RMT_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
		public new const string RMT_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
		public new const string RMT_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
		public new const string RMT_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
		public new const string RMT_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
		public new const string RMT_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
		public new const string RMT_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
		public new const string RMT_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
		public new const string RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
		public new const string RMT_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
		public new const string RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
		public new const string RMT_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
		public new const string RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
		public new const string RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
		public new const string RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
		public new const string RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
		public new const string RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
		public new const string RMT_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
		public new const string RMT_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
		public new const string RMT_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
		public new const string RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
		public new const string RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
		public new const string RMT_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
		public new const string RMT_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
		/// <summary>
		/// This is the last entry in RmtErrCodeMeta's list of allowed values.
		/// </summary>
		public new const string RMT_ERR_CODE_NONE = "none";
		#endregion
		
		#region Constructors
		/// <summary>
		/// This class's string fields start as null, and instanceId and progress start at zero,
		/// until LoadFromXml assigns them.
		/// </summary>
		public NfsMountInstFsm():base() {
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Assigns FLD_MASK0 to dirtyMask0 as a whole instead of OR-ing bits in, so whatever the
		/// mask held before is replaced. WriteXml with the Dirty option depends on IsDirty for its
		/// early return.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0; 
		}
		
		/// <summary>
		/// Gets the ChildAction property
		/// </summary>
		protected internal string ChildAction {
			// Protected internal, so only derived types and this assembly can read it. The value
			// comes straight from the childAction attribute, and, with fsmStatus, it is one of the
			// two loaded attributes with no UcsPropertyMeta entry in this class.
			get { 
				return childAction;
			}
			
		}
		
		/// <summary>
		/// Gets the CompletionTime property
		/// </summary>
		public string CompletionTime {
			get { 
				return completionTime;
			}
			
		}
		
		/// <summary>
		/// Gets the CurrentFsm property
		/// </summary>
		public string CurrentFsm {
			get { 
				return currentFsm;
			}
			
		}
		
		/// <summary>
		/// Gets the Descr property
		/// </summary>
		public string Descr {
			get { 
				return descr;
			}
			
		}
		
		/// <summary>
		/// Gets the FsmStatus property
		/// </summary>
		protected internal string FsmStatus {
			// Like ChildAction, this is visible only to derived types and this assembly, and it is
			// absent from Meta's property list.
			get { 
				return fsmStatus;
			}
			
		}
		
		/// <summary>
		/// Gets the InstanceId property
		/// </summary>
		public uint InstanceId {
			// Holds the value from XmlConvert.ToUInt32, so the whole 0 to 4294967295 range fits. A
			// non-numeric or negative attribute makes the parse throw, and the field keeps its
			// previous value.
			get { 
				return instanceId;
			}
			
		}
		
		/// <summary>
		/// Gets the Progress property
		/// </summary>
		public byte Progress {
			// Stored as a byte although ProgressMeta names 0-100. A loaded value of 150 parses and
			// is kept as is, while 300 overflows a byte and leaves the field unchanged.
			get { 
				return progress;
			}
			
		}
		
		/// <summary>
		/// Gets the RmtErrCode property
		/// </summary>
		public string RmtErrCode {
			get { 
				return rmtErrCode;
			}
			
		}
		
		/// <summary>
		/// Gets the RmtErrDescr property
		/// </summary>
		public string RmtErrDescr {
			get { 
				return rmtErrDescr;
			}
			
		}
		
		/// <summary>
		/// Gets the RmtRslt property
		/// </summary>
		public string RmtRslt {
			get { 
				return rmtRslt;
			}
			
		}
		
		/// <summary>
		/// Gets the Sacl property
		/// </summary>
		public string Sacl {
			get { 
				return sacl;
			}
			
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Casts to UcsBase before adding, so passing a ManagedObject that is not a UcsBase throws
		/// InvalidCastException and nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((UcsBase)mo);
		}
		
		/// <summary>
		/// Uses the element name nfsMountInstFsm, which is the same as the XML name given to Meta,
		/// and hands off to the overload below.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
			WriteXml(w, "nfsMountInstFsm", option);
		}
		
		/// <summary>
		/// Writes one element named localName. The option decides whether anything is written at
		/// all and whether this object's own attributes are included.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			// With Dirty and a clean object, the method returns before WriteStartElement, so
			// neither this element nor any of its children is written, even if a child is dirty.
			if (option == WriteXmlOption.Dirty && !(IsDirty())) {
				 return; 
			}
			w.WriteStartElement(localName);
			// Each attribute below is guarded by the same Default test. A Dirty call on a dirty
			// object, or any other non-Default option, writes an element with no attributes of its
			// own and only its children.
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("completionTime", completionTime);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("currentFsm", currentFsm);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("fsmStatus", fsmStatus);
			}
			if (option == WriteXmlOption.Default) {
				// XmlConvert produces culture-independent text in the form that
				// XmlConvert.ToUInt32 and ToByte read back in LoadFromXml, so these two numeric
				// attributes round-trip.
				w.WriteAttributeString("instanceId", System.Xml.XmlConvert.ToString(instanceId));
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("progress", System.Xml.XmlConvert.ToString(progress));
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("rmtErrCode", rmtErrCode);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("rmtRslt", rmtRslt);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.Default) {
				w.WriteAttributeString("status", status);
			}
			// Children come after the attributes because an XmlWriter cannot add attributes once
			// child content has started. The element is closed only after the children are
			// written.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be on this object's start element. It returns with the reader on
		/// this element's end tag or, for an empty element, on its last attribute or the element
		/// itself.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
			// Must be read before moving to the attributes, because IsEmptyElement reports false
			// once the reader sits on an attribute node.
			bool empty = r.IsEmptyElement;
			// The same handle is passed to each child below, so the whole loaded subtree shares
			// one handle.
			this.SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				// The try wraps each attribute separately, so one bad value does not stop the
				// remaining attributes from loading.
				try {
					switch (r.Name ) {
						case "childAction" : 
							this.childAction = r.Value; 
							break;
						case "completionTime" : 
							this.completionTime = r.Value; 
							break;
						case "currentFsm" : 
							this.currentFsm = r.Value; 
							break;
						case "descr" : 
							this.descr = r.Value; 
							break;
						case "dn" : 
							this.dn = r.Value; 
							break;
						case "fsmStatus" : 
							this.fsmStatus = r.Value; 
							break;
						case "instanceId" : 
							// Text such as -1 or 12a makes the parse throw. The catch then files
							// the raw text in xtraProperty, and instanceId keeps its prior value.
							this.instanceId = System.Xml.XmlConvert.ToUInt32(r.Value); 
							break;
						case "progress" : 
							// For progress="42" the field becomes 42. For progress="256", ToByte
							// throws OverflowException, and the raw text goes to xtraProperty
							// through the catch.
							this.progress = System.Xml.XmlConvert.ToByte(r.Value); 
							break;
						case "rmtErrCode" : 
							this.rmtErrCode = r.Value; 
							break;
						case "rmtErrDescr" : 
							this.rmtErrDescr = r.Value; 
							break;
						case "rmtRslt" : 
							this.rmtRslt = r.Value; 
							break;
						case "rn" : 
							this.rn = r.Value; 
							break;
						case "sacl" : 
							this.sacl = r.Value; 
							break;
						case "status" : 
							this.status = r.Value; 
							break;
						// Attributes this class does not model are kept rather than dropped, under
						// the key that CoreUtils.FirstCharUpper builds from the attribute name.
						default : 
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
						}
				}
				catch (Exception ex) {
					// The exception is swallowed. A value that failed to parse ends up in
					// xtraProperty beside the unknown attributes, under the same kind of key, so
					// the bag alone does not show which case produced an entry.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no end tag, so returning here keeps the loop below from reading
			// past this element into its siblings or parent.
			if (empty) {
				return; 
			}
			// Walks the nodes after the start tag. Text, comments and other non-element nodes are
			// passed over without effect.
			while (r.Read()) {
				// When each child's LoadFromXml consumes its own subtree, the first end tag seen
				// here belongs to this element.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return; 
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element) {
					// The element name is handed to ClassFactory unchanged. Meta lists
					// NfsMountInstFsmStage as this class's child class name.
					UcsBase child_ = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so it stays in the list even if its own
					// LoadFromXml throws partway.
					this.child.Add(child_);
					// Recursion passes the same reader to the child. When the child follows this
					// method's pattern and stops on its own end tag, the next Read here moves past
					// it to the following sibling.
					child_.LoadFromXml(r, handle);
				}
			}
		}
		
		/// <summary>
		/// Returns the fixed relative name fsm, the same value Meta is given as this class's rn. It
		/// takes no arguments, so the name is the same for every instance.
		/// </summary>
		public static string MakeRn() {
			return "fsm";
		}
		#endregion
		
		#region Fields
		/// <summary>
		/// These backing fields are assigned only in LoadFromXml and read by the getters and
		/// WriteXml. A string field stays null when the element lacks its attribute.
		/// </summary>
		private string childAction;
		private string completionTime;
		private string currentFsm;
		private string descr;
		private string fsmStatus;
		/// <summary>
		/// instanceId and progress are value types, so a missing attribute leaves them at zero
		/// rather than null.
		/// </summary>
		private uint instanceId;
		private byte progress;
		private string rmtErrCode;
		private string rmtErrDescr;
		private string rmtRslt;
		private string sacl;
		#endregion
		/// <summary>
		/// The pattern is four digits, a hyphen, two digits, a hyphen, two digits, T, then three
		/// two-digit groups separated by colons, with an optional dot followed by three digits.
		/// </summary>
		public static readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new[]{""}, new[]{"0-4294967295"});
		/// <summary>
		/// The allowed values are the two constants above plus the literal nop.
		/// </summary>
		public static readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{CURRENT_FSM_MOUNT,CURRENT_FSM_UNMOUNT,"nop"}, new[]{"0-4294967295"});
		/// <summary>
		/// Allows zero to 256 characters drawn from letters, digits, space and the listed
		/// punctuation, so an empty description also matches.
		/// </summary>
		public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new[]{"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new[]{"0-4294967295"});
		public static readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[]{"0-4294967295"});
		/// <summary>
		/// The 0-100 range is narrower than a byte's 0 to 255, and LoadFromXml does not consult it.
		/// </summary>
		public static readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[]{"0-100"});
		/// <summary>
		/// This list is written out constant by constant, so a new RMT_ERR_CODE constant above
		/// changes nothing here unless it is also added to this list.
		/// </summary>
		public static readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[]{RMT_ERR_CODE_ERR_2FA_AUTH_RETRY,RMT_ERR_CODE_ERR_ACTIVATE_FAILED,RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS,RMT_ERR_CODE_ERR_ACTIVATE_RETRY,RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS,RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA,RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND,RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE,RMT_ERR_CODE_ERR_DIAG_CANCELLED,RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED,RMT_ERR_CODE_ERR_DIAG_TEST_FAILED,RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE,RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH,RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE,RMT_ERR_CODE_ERR_DNLD_NO_FILE,RMT_ERR_CODE_ERR_DNLD_NO_SPACE,RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED,RMT_ERR_CODE_ERR_DNS_DELETE_ERROR,RMT_ERR_CODE_ERR_DNS_GET_ERROR,RMT_ERR_CODE_ERR_DNS_SET_ERROR,RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS,RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS,RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS,RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT,RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE,RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH,RMT_ERR_CODE_ERR_HTTP_SET_ERROR,RMT_ERR_CODE_ERR_HTTPS_SET_ERROR,RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS,RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR,RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR,RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR,RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG,RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY,RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR,RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED,RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS,RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY,RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE,RMT_ERR_CODE_ERR_MO_ACCESS_DENIED,RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION,RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT,RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT,RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION,RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE,RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION,RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION,RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND,RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION,RMT_ERR_CODE_ERR_NTP_DELETE_ERROR,RMT_ERR_CODE_ERR_NTP_GET_ERROR,RMT_ERR_CODE_ERR_NTP_SET_ERROR,RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED,RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS,RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT,RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG,RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED,RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS,RMT_ERR_CODE_ERR_UPDATE_FAILED,RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS,RMT_ERR_CODE_ERR_UPDATE_RETRY,RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR,RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR,RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET,RMT_ERR_CODE_ERR_AUTH_ISSUE,RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR,RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR,RMT_ERR_CODE_ERR_AUTHENTICATION,RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED,RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED,RMT_ERR_CODE_ERR_CREATE_KEYRING,RMT_ERR_CODE_ERR_CREATE_LOCALE,RMT_ERR_CODE_ERR_CREATE_ROLE,RMT_ERR_CODE_ERR_CREATE_TP,RMT_ERR_CODE_ERR_CREATE_USER,RMT_ERR_CODE_ERR_DELETE_LOCALE,RMT_ERR_CODE_ERR_DELETE_ROLE,RMT_ERR_CODE_ERR_DELETE_SESSION,RMT_ERR_CODE_ERR_DELETE_USER,RMT_ERR_CODE_ERR_DOWNGRADE_FAIL,RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS,RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN,RMT_ERR_CODE_ERR_EP_SET_ERROR,RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS,RMT_ERR_CODE_ERR_HTTP_INITIALIZING,RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED,RMT_ERR_CODE_ERR_INTERNAL_ERROR,RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR,RMT_ERR_CODE_ERR_LDAP_GET_ERROR,RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR,RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_LDAP_SET_ERROR,RMT_ERR_CODE_ERR_LOCALE_SET_ERROR,RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED,RMT_ERR_CODE_ERR_MISSING_METHOD,RMT_ERR_CODE_ERR_MODIFY_LOCALE,RMT_ERR_CODE_ERR_MODIFY_ROLE,RMT_ERR_CODE_ERR_MODIFY_USER,RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE,RMT_ERR_CODE_ERR_MODIFY_USER_ROLE,RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR,RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_RADIUS_SET_ERROR,RMT_ERR_CODE_ERR_REQUEST_TIMEOUT,RMT_ERR_CODE_ERR_RESET_ADAPTER,RMT_ERR_CODE_ERR_ROLE_SET_ERROR,RMT_ERR_CODE_ERR_SECONDARY_NODE,RMT_ERR_CODE_ERR_SERVICE_NOT_READY,RMT_ERR_CODE_ERR_SESSION_CACHE_FULL,RMT_ERR_CODE_ERR_SESSION_NOT_FOUND,RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH,RMT_ERR_CODE_ERR_SET_NETWORK,RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK,RMT_ERR_CODE_ERR_SET_PORT_CHANNEL,RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG,RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR,RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR,RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR,RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR,RMT_ERR_CODE_ERR_TACACS_SET_ERROR,RMT_ERR_CODE_ERR_TEST_ERROR_1,RMT_ERR_CODE_ERR_TEST_ERROR_2,RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR,RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED,RMT_ERR_CODE_ERR_USER_SET_ERROR,RMT_ERR_CODE_ERR_XML_PARSE_ERROR,RMT_ERR_CODE_NONE}, new[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[] {}, new[]{"0-4294967295"});
		/// <summary>
		/// Up to 32 result names, each followed by a comma, then at most one more name. For
		/// example, timeout, fw-defect,timeout and the empty string all match.
		/// </summary>
		public static readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {}, new[]{"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new[]{"0-4294967295"});
		/// <summary>
		/// Uses the same comma-list shape: up to four names with trailing commas and one optional
		/// last name, as in del,mod,cascade, which allows at most five names in all.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new[]{"0-4294967295"});
		/// <summary>
		/// status is the one property in this class with ReadWrite access. Its pattern allows up to
		/// four of removed, created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new[]{"0-4294967295"});
		
		/// <summary>
		/// MarkDirty copies this constant into dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		
		/// <summary>
		/// Gives the class name, the XML element name nfsMountInstFsm, the relative name fsm
		/// matching MakeRn, Read access, NfsMountInstFsmStage as the child class name, and twelve
		/// property metas. ChildAction and FsmStatus have no entry.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("NfsMountInstFsm", "nfsMountInstFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new[]{"NfsMountInstFsmStage"}, new[]{""}, new[]{CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
		
		/// <summary>
		/// A one-element array holding the empty string.
		/// </summary>
		public static string[] AccessPrivilege = new[]{""};
	}
}
