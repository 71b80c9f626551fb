/*
 * Holds one read-only snapshot of a state-machine record, kept under the relative name "fsm", with
 * its current machine, status, progress, completion time and remote error details. LoadFromXml
 * fills the private fields from one XML element's attributes and builds child objects from its
 * nested elements. The getters then expose those fields, and WriteXml writes them back under the
 * same attribute names. The fields and the inherited child list are the shared state: LoadFromXml
 * and AddChild append to the list, and WriteXml passes its option on to childWriteXml.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	//<summary>
	//Representation of the equipmentSwitchIOCardFsm Managed Object
	//</summary>
	public class EquipmentSwitchIOCardFsm : FenvezoManagedObject
	{
		#region Constants
		/// <summary>
		/// Each constant below is a C# const, so its text is copied into any assembly that
		/// references it at build time; changing a value here reaches those callers only once they
		/// are rebuilt. This one is the single entry in CompletionTimeMeta's allowed-value list,
		/// next to that meta's timestamp pattern.
		/// </summary>
		public const string COMPLETION_TIME_ = "";

		/// <summary>
		/// The five CURRENT_FSM values form CurrentFsmMeta's allowed-value list; LoadFromXml stores
		/// whatever text the currentFsm attribute carries without comparing it to them.
		/// </summary>
		public const string CURRENT_FSM_EVACUATE = "Evacuate";

		public const string CURRENT_FSM_FE_CONN = "FeConn";

		public const string CURRENT_FSM_FE_PRESENCE = "FePresence";

		public const string CURRENT_FSM_NOP = "nop";

		public const string CURRENT_FSM_RESET_EVACUATE = "ResetEvacuate";

		/// <summary>
		/// The FSM_STATUS values match the text of the fsmStatus attribute; fsmStatus has no entry
		/// in the Meta property list at the end of the class, so nothing here checks incoming text
		/// against these strings.
		/// </summary>
		public const string FSM_STATUS_FAIL = "fail";

		public const string FSM_STATUS_IN_PROGRESS = "inProgress";

		public const string FSM_STATUS_NOP = "nop";

		public const string FSM_STATUS_PENDING = "pending";

		public const string FSM_STATUS_SKIP = "skip";

		public const string FSM_STATUS_SUCCESS = "success";

		public const string FSM_STATUS_THROTTLED = "throttled";

		/// <summary>
		/// The RMT_ERR_CODE constants supply RmtErrCodeMeta's allowed-value list by name; a new
		/// code needs both a constant here and an entry in that array before the meta knows it.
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
		/// Last entry of the RmtErrCodeMeta list, and the only value in it without the "ERR-"
		/// prefix.
		/// </summary>
		public const string RMT_ERR_CODE_NONE = "none";

		#endregion

		#region Properties
		/// <summary>
		/// The backing fields start at their defaults, null for strings and 0 for numbers. Within
		/// this class they are assigned only in LoadFromXml, since no property has a setter.
		/// </summary>
		string childAction;
		/// <summary>
		/// Visible only to derived types and the same assembly, unlike most getters here; WriteXml
		/// still writes childAction as an attribute when the option is WriteXmlOption.All.
		/// </summary>
		protected internal string ChildAction
		{
		    get
		    {
		        return this.childAction;
		    }
		}

		string completionTime;
		/// <summary>
		/// Holds the completionTime attribute text as received, with no parsing to a date.
		/// CompletionTimeMeta describes the shape NNNN-NN-NNTNN:NN:NN with an optional dot and
		/// three more digits.
		/// </summary>
		public string CompletionTime
		{
		    get
		    {
		        return this.completionTime;
		    }
		}

		string currentFsm;
		/// <summary>
		/// Returns the currentFsm text as loaded; it equals one of the CURRENT_FSM constants only
		/// when the source sends a value from that list.
		/// </summary>
		public string CurrentFsm
		{
		    get
		    {
		        return this.currentFsm;
		    }
		}

		string descr;
		/// <summary>
		/// DescrMeta allows up to 256 characters drawn from letters, digits, space and a fixed set
		/// of punctuation; the getter returns the stored text unchecked.
		/// </summary>
		public string Descr
		{
		    get
		    {
		        return this.descr;
		    }
		}

		string fsmStatus;
		/// <summary>
		/// Like ChildAction, limited to derived types and the assembly; its text corresponds to the
		/// FSM_STATUS constants but has no property meta of its own.
		/// </summary>
		protected internal string FsmStatus
		{
		    get
		    {
		        return this.fsmStatus;
		    }
		}

		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so the attribute must be a whole number from 0 to
		/// 4294967295; a negative or non-numeric value throws inside LoadFromXml and leaves this
		/// field unchanged.
		/// </summary>
		uint instanceId;
		public uint InstanceId
		{
		    get
		    {
		        return this.instanceId;
		    }
		}

		/// <summary>
		/// Parsed with XmlConvert.ToByte, which accepts 0 to 255 although ProgressMeta declares the
		/// range 0-100. "150" loads as 150, while "300" overflows, is caught, and the field keeps
		/// its previous value, 0 on a fresh object.
		/// </summary>
		byte progress;
		public byte Progress
		{
		    get
		    {
		        return this.progress;
		    }
		}

		string rmtErrCode;
		/// <summary>
		/// Returns the rmtErrCode text exactly as loaded, whether or not it matches one of the
		/// RMT_ERR_CODE constants.
		/// </summary>
		public string RmtErrCode
		{
		    get
		    {
		        return this.rmtErrCode;
		    }
		}

		string rmtErrDescr;
		/// <summary>
		/// RmtErrDescrMeta passes 0U and 510U in the two slots where most metas pass null; the
		/// stored text is returned as loaded.
		/// </summary>
		public string RmtErrDescr
		{
		    get
		    {
		        return this.rmtErrDescr;
		    }
		}

		string rmtRslt;
		/// <summary>
		/// RmtRsltMeta allows up to 32 comma-terminated result keywords followed by one optional
		/// final keyword. For example "timeout" and "failure,timeout" both fit: "failure," fills
		/// one repeated group and "timeout" is the final item.
		/// </summary>
		public string RmtRslt
		{
		    get
		    {
		        return this.rmtRslt;
		    }
		}

		string sacl;
		/// <summary>
		/// SaclMeta allows up to four comma-terminated items from none, del, mod, addchild and
		/// cascade, followed by one optional final item, so "del,mod" fits the pattern.
		/// </summary>
		public string Sacl
		{
		    get
		    {
		        return this.sacl;
		    }
		}


		#endregion

		#region Constructors

		/// <summary>
		/// Leaves each field declared here at its default; values arrive only through a later
		/// LoadFromXml call.
		/// </summary>
		public EquipmentSwitchIOCardFsm() {}
		#endregion

		#region Methods

		/// <summary>
		/// Assigns FLD_MASK0 to dirtyMask0, replacing any earlier mask rather than adding bits to
		/// it. WriteXml with WriteXmlOption.Dirty calls IsDirty before it writes anything.
		/// </summary>
		override public void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// 0xf is binary 1111, the four lowest bits of dirtyMask0.
		/// </summary>
		const uint FLD_MASK0 = 0xfU;

		/// <summary>
		/// The metas are static and built once when the class is initialized. Their arguments are,
		/// in order: the property name, the XML attribute name, the field type, a _VersionMeta
		/// value, the access type, two values that are null except on Dn, Rn and RmtErrDescr, an
		/// optional pattern, an allowed-value list and a range list.
		/// </summary>
		static public readonly UcsPropertyMeta CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{COMPLETION_TIME_}, new string[]{@"0-4294967295"});

		/// <summary>
		/// The allowed-value list places CURRENT_FSM_NOP last, after RESET_EVACUATE, which differs
		/// from the order in which the constants are declared.
		/// </summary>
		static public readonly UcsPropertyMeta CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, null, new string[]{CURRENT_FSM_EVACUATE, CURRENT_FSM_FE_CONN, CURRENT_FSM_FE_PRESENCE, CURRENT_FSM_RESET_EVACUATE, CURRENT_FSM_NOP}, new string[]{@"0-4294967295"});

		static public readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{@"0-4294967295"});

		/// <summary>
		/// Dn and Rn have no backing fields in this class; LoadFromXml and WriteXml use the
		/// inherited dn and rn fields.
		/// </summary>
		static public readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , 0U, 256U, null, new string[]{}, new string[]{@"0-4294967295"});

		static public readonly UcsPropertyMeta InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, null, new string[]{}, new string[]{@"0-4294967295"});

		/// <summary>
		/// "0-100" is the only range string here other than "0-4294967295", though the byte field
		/// itself can hold up to 255.
		/// </summary>
		static public readonly UcsPropertyMeta ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, null, new string[]{}, new string[]{@"0-100"});

		/// <summary>
		/// Builds the allowed values from the RMT_ERR_CODE constants rather than from literals, so
		/// each code's text is written in one place only.
		/// </summary>
		static public readonly UcsPropertyMeta RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, null, new string[]{RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[]{@"0-4294967295"});

		/// <summary>
		/// 510U sits in the second value slot, where Dn and Rn pass 256U.
		/// </summary>
		static public readonly UcsPropertyMeta RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , 0U, 510U, null, new string[]{}, new string[]{@"0-4294967295"});

		/// <summary>
		/// The same keyword alternation appears twice, once inside the repeated comma-terminated
		/// group and once as the optional last item, so adding a keyword means editing both copies.
		/// </summary>
		static public readonly UcsPropertyMeta RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[]{}, new string[]{@"0-4294967295"});

		static public readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , 0U, 256U, null, new string[]{}, new string[]{@"0-4294967295"});

		static public readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadOnly , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{@"0-4294967295"});

		/// <summary>
		/// StatusMeta is the only meta here with AccessType.ReadWrite. Its pattern allows up to
		/// three comma-terminated items from removed, created, modified and deleted plus one
		/// optional final item, for example "created,modified".
		/// </summary>
		static public readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a,  UcsPropertyMeta.AccessType.ReadWrite , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});

		/// <summary>
		/// Casts to UcsBase before adding, so an argument that does not derive from UcsBase throws
		/// InvalidCastException. Objects added here share the child list that LoadFromXml also
		/// fills.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
		/// <summary>
		/// Supplies the element name "equipmentSwitchIOCardFsm", which matches the XML name
		/// recorded in Meta.
		/// </summary>
		override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentSwitchIOCardFsm", option);
		}

		override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With WriteXmlOption.Dirty, a clean object writes nothing, not even its children. A
			// dirty one writes the start tag with no attributes, because every attribute line
			// requires WriteXmlOption.All, then its children and the end tag.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{  
			    return;
			}
			// childWriteXml runs between this start tag and WriteEndElement, so child elements
			// nest inside this element.
			w.WriteStartElement(localName);
			// Attributes are written in alphabetical order of name, each taken straight from its
			// field.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All) w.WriteAttributeString("completionTime", completionTime);

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentFsm", currentFsm);

			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);

			// dn here, and rn below, come from inherited fields, not from properties declared in
			// this class.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("fsmStatus", fsmStatus);

			// Numeric fields go through XmlConvert, which formats them the same way regardless of
			// the current culture, matching the XmlConvert parsing in LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));

			if (option == WriteXmlOption.All) w.WriteAttributeString("progress", XmlConvert.ToString(progress));

			if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrCode", rmtErrCode);

			if (option == WriteXmlOption.All) w.WriteAttributeString("rmtErrDescr", rmtErrDescr);

			if (option == WriteXmlOption.All) w.WriteAttributeString("rmtRslt", rmtRslt);

			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", rn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);

			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			// Receives the same option as this call, so the All or Dirty choice also reaches the
			// children.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the attributes first and then the nested elements, leaving the reader on this
		/// element's end tag when it has one.
		/// </summary>
		override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be read here: once MoveToNextAttribute puts the reader on an
			// attribute, IsEmptyElement reports false. For <x a='1'/> the saved value is true, so
			// the child loop is skipped.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is set before any field, and the same handle is passed to each child's
			// LoadFromXml below.
			SetHandle(handle);
			// Attributes are matched by exact, case-sensitive name. A repeated load on the same
			// object overwrites only the fields whose attributes are present; the others keep
			// their earlier values.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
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
						// XmlConvert.ToUInt32 throws on text that is not a number or is out of
						// range; the catch below handles that case.
						case "instanceId":
							this.instanceId = XmlConvert.ToUInt32(r.Value);
							break;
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
						// Attributes not named above are kept in xtraProperty rather than dropped,
						// keyed by CoreUtils.FirstCharUpper of the attribute name.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A failed conversion, such as instanceId="-1" or progress="300", lands here.
					// The raw text is stored in xtraProperty under the same key rule, and the
					// typed field keeps its earlier value.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no end tag, so reading further would consume the nodes
			// that follow it in the parent.
			if (isEmptyElement) return;

			// Text, whitespace and comment nodes are skipped; only an Element node starts a child.
			// For children that load the same way as this class and stop on their own end tag, the
			// first EndElement reached here is this element's own closing tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory.CreateObject chooses the object from the element name. The
					// object is added to child before its own LoadFromXml runs, and it gets the
					// same handle.
					UcsBase obj = ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Returns the fixed relative name "fsm", the same text Meta gives as the rn prefix; it
		/// takes no arguments because nothing varies it.
		/// </summary>
		static public string MakeRn()
		{
			return "fsm";
		}
		#endregion

		#region Meta

		/// <summary>
		/// The new modifier hides the base class member of the same name; this array holds one
		/// entry.
		/// </summary>
		public new static string[] AccessPrivilege = {""};
		/// <summary>
		/// Records the class name, the XML element name, the rn "fsm", CreateOnly access,
		/// "EquipmentSwitchIOCardFsmStage" as the one listed child class, and twelve property
		/// metas. childAction and fsmStatus are read and written as XML attributes but have no meta
		/// in this list.
		/// </summary>
		new static public readonly UcsMoMeta Meta = new UcsMoMeta(@"EquipmentSwitchIOCardFsm", @"equipmentSwitchIOCardFsm", @"fsm", _VersionMeta.Version302a, UcsMoMeta.AccessType.CreateOnly, new string[]{"EquipmentSwitchIOCardFsmStage"}, new string[]{@""}, new UcsPropertyMeta[]{ CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta});
		#endregion
	}
}
