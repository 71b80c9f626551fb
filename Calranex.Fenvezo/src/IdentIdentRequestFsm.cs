/*
 * Holds a read-only snapshot of one FSM record and moves it to and from XML. The static
 * constructor builds a UcsPropertyMeta entry for most of the properties and a UcsMoMeta for the
 * class. These entries give each property's XML name, type, version, access type, pattern, allowed
 * values and numeric range. LoadFromXml fills the private fields from element attributes, keeps
 * unknown or unparsable attributes in xtraProperty, and builds child objects through ClassFactory,
 * loading each one recursively. WriteXml writes every attribute only for WriteXmlOption.All; with
 * Dirty it writes a bare element with children, or nothing if the object is not dirty. MarkDirty
 * sets the fixed mask that this check reads.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
	/// <summary>
	/// The base class supplies the dn, rn, status, child, xtraProperty and dirtyMask0 members used
	/// below, since none of them is declared in this class.
	/// </summary>
	public class IdentIdentRequestFsm : FenvezoManagedObject
	{
		public const string COMPLETION_TIME_ = "";
		/// <summary>
		/// The two CURRENT_FSM values are the full allowed-value list handed to CurrentFsmMeta in
		/// the static constructor.
		/// </summary>
		public const string CURRENT_FSM_NOP = "nop";
		public const string CURRENT_FSM_UPDATE_IDENT = "updateIdent";
		public const string FSM_STATUS_FAIL = "fail";
		public const string FSM_STATUS_IN_PROGRESS = "inProgress";
		public const string FSM_STATUS_NOP = "nop";
		public const string FSM_STATUS_PENDING = "pending";
		public const string FSM_STATUS_SKIP = "skip";
		public const string FSM_STATUS_SUCCESS = "success";
		public const string FSM_STATUS_THROTTLED = "throttled";
		/// <summary>
		/// Every RMT_ERR_CODE constant from here down, ending with the "none" value, goes in order
		/// into the allowed-value list of RmtErrCodeMeta. Adding a code here has no effect on the
		/// metadata unless it is also added to that array.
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
		/// Sets bits 0 through 3, so the mask is 1 | 2 | 4 | 8 = 15 (0xF). Which property each bit
		/// stands for is not set anywhere in this class.
		/// </summary>
		private const uint FLD_MASK0 = (uint)(0x1U << 0 | 0x1U << 1 | 0x1U << 2 | 0x1U << 3);
		
		/// <summary>
		/// Assigns rather than ORs, so dirtyMask0 becomes exactly 15 whatever bits it held before.
		/// A later WriteXml with the Dirty option then writes the element, provided IsDirty reads
		/// this mask.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		
		/// <summary>
		/// None of these properties has a setter, so the values change only inside LoadFromXml.
		/// ChildAction and FsmStatus are protected internal, so code outside the assembly and its
		/// subclasses cannot read them, although both are still written to XML.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public string CompletionTime { get { return completionTime; } }
		public string CurrentFsm { get { return currentFsm; } }
		public string Descr { get { return descr; } }
		protected internal string FsmStatus { get { return fsmStatus; } }
		public uint InstanceId { get { return instanceId; } }
		/// <summary>
		/// Held as a byte, so values 0 to 255 can be stored, while ProgressMeta declares the range
		/// 0-100.
		/// </summary>
		public byte Progress { get { return progress; } }
		public string RmtErrCode { get { return rmtErrCode; } }
		public string RmtErrDescr { get { return rmtErrDescr; } }
		public string RmtRslt { get { return rmtRslt; } }
		public string Sacl { get { return sacl; } }

		/// <summary>
		/// The reference fields stay null and the numeric fields stay 0 until LoadFromXml finds a
		/// matching attribute. A reload assigns only the attributes present, so fields missing from
		/// the new XML keep their earlier values.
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
		/// These are built once in the static constructor. DnMeta, RnMeta and StatusMeta describe
		/// inherited values. ChildAction and FsmStatus have no metadata entry here, so 12
		/// properties are described while WriteXml emits 14 attributes.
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
		/// Meta ties the class to its XML element name, its "fsm" rn prefix, read access, the
		/// allowed child class name and the ordered list of the 12 property metas.
		/// </summary>
		public static readonly UcsMoMeta Meta;


		public static string[] AccessPrivilege = new string[] { ""                                                             };

		/// <summary>
		/// <para>Constructor for IdentIdentRequestFsm class.</para>
		/// </summary>

		#region IdentIdentRequestFsm Constructors

		static IdentIdentRequestFsm()
		{
			// Every entry uses read-only access and version 211a, except the Sacl and Status
			// entries noted below. The last array holds the range 0-4294967295, which is the full
			// UInt32 span. The pattern needs four digits, dash, two, dash, two, "T", then three
			// colon-separated pairs, plus an optional dot and three digits. It checks digit counts
			// only, so "9999-99-99T99:99:99.999" also matches.
			CompletionTimeMeta = new UcsPropertyMeta("CompletionTime", "completionTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}".Trim(), new string[]{COMPLETION_TIME_}, new string[] { @"0-4294967295"                                                                        }  );
			CurrentFsmMeta = new UcsPropertyMeta("CurrentFsm", "currentFsm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{CURRENT_FSM_NOP, CURRENT_FSM_UPDATE_IDENT}, new string[] { @"0-4294967295"                                                                        }  );
			// The pattern allows 0 to 256 characters drawn from letters, digits, space and the
			// listed punctuation. A quote, an apostrophe or a backslash would not match.
			DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}".Trim(), new string[] {}, new string[] { @"0-4294967295"                                                                        }  );
			// Where most properties pass two nulls, Dn passes 0 and 256, and Rn and RmtErrDescr
			// pass number pairs in the same positions.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295"                                                                        }  );
			InstanceIdMeta = new UcsPropertyMeta("InstanceId", "instanceId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295"                                                                        }  );
			// Only this property narrows the range array, to 0-100, instead of the full UInt32
			// span.
			ProgressMeta = new UcsPropertyMeta("Progress", "progress", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-100"                                                                        }  );
			// The allowed list is exactly the RMT_ERR_CODE constants declared above, in the same
			// order, and has no pattern.
			RmtErrCodeMeta = new UcsPropertyMeta("RmtErrCode", "rmtErrCode", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{RMT_ERR_CODE_ERR_2FA_AUTH_RETRY, RMT_ERR_CODE_ERR_ACTIVATE_FAILED, RMT_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS, RMT_ERR_CODE_ERR_ACTIVATE_RETRY, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS, RMT_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA, RMT_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND, RMT_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE, RMT_ERR_CODE_ERR_DIAG_CANCELLED, RMT_ERR_CODE_ERR_DIAG_FSM_RESTARTED, RMT_ERR_CODE_ERR_DIAG_TEST_FAILED, RMT_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE, RMT_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH, RMT_ERR_CODE_ERR_DNLD_INVALID_IMAGE, RMT_ERR_CODE_ERR_DNLD_NO_FILE, RMT_ERR_CODE_ERR_DNLD_NO_SPACE, RMT_ERR_CODE_ERR_DNLD_USB_UNMOUNTED, RMT_ERR_CODE_ERR_DNS_DELETE_ERROR, RMT_ERR_CODE_ERR_DNS_GET_ERROR, RMT_ERR_CODE_ERR_DNS_SET_ERROR, RMT_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS, RMT_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS, RMT_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT, RMT_ERR_CODE_ERR_FSM_NO_SUCH_STATE, RMT_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH, RMT_ERR_CODE_ERR_HTTP_SET_ERROR, RMT_ERR_CODE_ERR_HTTPS_SET_ERROR, RMT_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS, RMT_ERR_CODE_ERR_IBMC_CONNECT_ERROR, RMT_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR, RMT_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG, RMT_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY, RMT_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR, RMT_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED, RMT_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS, RMT_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY, RMT_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE, RMT_ERR_CODE_ERR_MO_ACCESS_DENIED, RMT_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_DUPLICATE_OBJECT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT, RMT_ERR_CODE_ERR_MO_ILLEGAL_CREATION, RMT_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE, RMT_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION, RMT_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION, RMT_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND, RMT_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION, RMT_ERR_CODE_ERR_NTP_DELETE_ERROR, RMT_ERR_CODE_ERR_NTP_GET_ERROR, RMT_ERR_CODE_ERR_NTP_SET_ERROR, RMT_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED, RMT_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS, RMT_ERR_CODE_ERR_SERVER_MIS_CONNECT, RMT_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG, RMT_ERR_CODE_ERR_TOKEN_REQUEST_DENIED, RMT_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS, RMT_ERR_CODE_ERR_UPDATE_FAILED, RMT_ERR_CODE_ERR_UPDATE_IN_PROGRESS, RMT_ERR_CODE_ERR_UPDATE_RETRY, RMT_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR, RMT_ERR_CODE_ERR_ACCT_REALM_SET_ERROR, RMT_ERR_CODE_ERR_ADMIN_PASSWD_SET, RMT_ERR_CODE_ERR_AUTH_ISSUE, RMT_ERR_CODE_ERR_AUTH_REALM_GET_ERROR, RMT_ERR_CODE_ERR_AUTH_REALM_SET_ERROR, RMT_ERR_CODE_ERR_AUTHENTICATION, RMT_ERR_CODE_ERR_AUTHORIZATION_REQUIRED, RMT_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED, RMT_ERR_CODE_ERR_CREATE_KEYRING, RMT_ERR_CODE_ERR_CREATE_LOCALE, RMT_ERR_CODE_ERR_CREATE_ROLE, RMT_ERR_CODE_ERR_CREATE_TP, RMT_ERR_CODE_ERR_CREATE_USER, RMT_ERR_CODE_ERR_DELETE_LOCALE, RMT_ERR_CODE_ERR_DELETE_ROLE, RMT_ERR_CODE_ERR_DELETE_SESSION, RMT_ERR_CODE_ERR_DELETE_USER, RMT_ERR_CODE_ERR_DOWNGRADE_FAIL, RMT_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS, RMT_ERR_CODE_ERR_ENABLE_MGMT_CONN, RMT_ERR_CODE_ERR_EP_SET_ERROR, RMT_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS, RMT_ERR_CODE_ERR_HTTP_INITIALIZING, RMT_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED, RMT_ERR_CODE_ERR_INTERNAL_ERROR, RMT_ERR_CODE_ERR_LDAP_DELETE_ERROR, RMT_ERR_CODE_ERR_LDAP_GET_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_LDAP_SET_ERROR, RMT_ERR_CODE_ERR_LOCALE_SET_ERROR, RMT_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED, RMT_ERR_CODE_ERR_MISSING_METHOD, RMT_ERR_CODE_ERR_MODIFY_LOCALE, RMT_ERR_CODE_ERR_MODIFY_ROLE, RMT_ERR_CODE_ERR_MODIFY_USER, RMT_ERR_CODE_ERR_MODIFY_USER_LOCALE, RMT_ERR_CODE_ERR_MODIFY_USER_ROLE, RMT_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR, RMT_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_RADIUS_SET_ERROR, RMT_ERR_CODE_ERR_REQUEST_TIMEOUT, RMT_ERR_CODE_ERR_RESET_ADAPTER, RMT_ERR_CODE_ERR_ROLE_SET_ERROR, RMT_ERR_CODE_ERR_SECONDARY_NODE, RMT_ERR_CODE_ERR_SERVICE_NOT_READY, RMT_ERR_CODE_ERR_SESSION_CACHE_FULL, RMT_ERR_CODE_ERR_SESSION_NOT_FOUND, RMT_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH, RMT_ERR_CODE_ERR_SET_NETWORK, RMT_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK, RMT_ERR_CODE_ERR_SET_PORT_CHANNEL, RMT_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG, RMT_ERR_CODE_ERR_TACACS_ENABLE_ERROR, RMT_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR, RMT_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR, RMT_ERR_CODE_ERR_TACACS_SET_ERROR, RMT_ERR_CODE_ERR_TEST_ERROR_1, RMT_ERR_CODE_ERR_TEST_ERROR_2, RMT_ERR_CODE_ERR_TIMEZONE_SET_ERROR, RMT_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED, RMT_ERR_CODE_ERR_USER_SET_ERROR, RMT_ERR_CODE_ERR_XML_PARSE_ERROR, RMT_ERR_CODE_NONE}, new string[] { @"0-4294967295"                                                                        }  );
			// Uses the number pair 0 and 510 where Dn and Rn use 0 and 256.
			RmtErrDescrMeta = new UcsPropertyMeta("RmtErrDescr", "rmtErrDescr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { @"0-4294967295"                                                                        }  );
			// Accepts a comma-separated list: up to 32 "token," groups followed by at most one
			// bare token. For example, "timeout,hw-defect" matches as one "timeout," group plus
			// the final "hw-defect". A trailing comma, as in "timeout,", also matches because the
			// final token is optional.
			RmtRsltMeta = new UcsPropertyMeta("RmtRslt", "rmtRslt", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}".Trim(), new string[] {}, new string[] { @"0-4294967295"                                                                        }  );
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295"                                                                        }  );
			// Only this entry uses version 302a instead of 211a. The pattern allows up to four
			// "token," groups plus one optional token from none, del, mod, addchild and cascade,
			// so "del,mod" matches.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}".Trim(), new string[] {}, new string[] { @"0-4294967295"                                                                        }  );
			// Only Status uses AccessType.Implicit rather than ReadOnly. Its list works like
			// Sacl's, with up to three "token," groups and an optional last token from removed,
			// created, modified and deleted.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}".Trim(), new string[] {}, new string[] { @"0-4294967295"                                                                        }  );

			// The element name "identIdentRequestFsm" must match the one WriteXml uses by default.
			// The "fsm" prefix matches MakeRn, and IdentIdentRequestFsmStage is the only child
			// class named.
			Meta = new UcsMoMeta("IdentIdentRequestFsm", "identIdentRequestFsm", "fsm", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[]{"IdentIdentRequestFsmStage"}, new string[]{ @"" }, new UcsPropertyMeta[] {CompletionTimeMeta, CurrentFsmMeta, DescrMeta, DnMeta, InstanceIdMeta, ProgressMeta, RmtErrCodeMeta, RmtErrDescrMeta, RmtRsltMeta, RnMeta, SaclMeta, StatusMeta }  );
		}


		#endregion // IdentIdentRequestFsm Constructors

		/// <summary>
		/// The explicit cast throws InvalidCastException when mo is not a UcsBase, and in that case
		/// nothing is added to child.
		/// </summary>
		public void AddChild(ManagedObject mo) {child.Add((UcsBase)mo); }
	
		/// <summary>
		/// Delegates with the fixed element name, so the default output matches the XML name
		/// registered in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "identIdentRequestFsm", option);
		}

		/// <summary>
		/// The caller supplies the element name, so the same attributes can be written under a
		/// different tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When only dirty objects are requested and this one is clean, nothing is written at
			// all, not even its children. A dirty child under a clean parent is therefore skipped.
			if (option == WriteXmlOption.Dirty && !IsDirty())  
			    return;

			// Every attribute below is guarded by WriteXmlOption.All. Any other option writes only
			// the element, its children and its end tag.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("completionTime", completionTime);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("currentFsm", currentFsm);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmStatus", fsmStatus);
			// XmlConvert gives the culture-invariant form, so 0 becomes "0", which LoadFromXml
			// parses back unchanged.
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("instanceId", XmlConvert.ToString(instanceId));
			// The byte is written as a plain decimal number, so a stored 100 becomes "100".
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("progress", XmlConvert.ToString(progress));
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("rmtErrCode", rmtErrCode);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("rmtErrDescr", rmtErrDescr);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("rmtRslt", rmtRslt);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("sacl", sacl);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("status", status);
			
			// The same option is passed down, so under Dirty each child applies its own dirty
			// check.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on this object's start element, and on return it sits on
		/// that element's end tag, or on the empty element itself.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before the attribute loop, because once the reader moves onto an attribute,
			// IsEmptyElement no longer reports on the element.
			bool empty = r.IsEmptyElement;
			// The handle is set first and then passed to every child at load time, so the whole
			// subtree shares it.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// Each attribute is parsed on its own, so a bad value does not stop the rest from
				// loading. XmlConvert throws FormatException or OverflowException for input such
				// as progress="300", which exceeds a byte. That value is then kept as the extra
				// property "Progress" with value "300", and the progress field is left unchanged.
				try {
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
							instanceId = XmlConvert.ToUInt32(r.Value); 
							break;
						case "progress": 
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

						default:
							// Attributes this class does not model are kept rather than dropped,
							// under the name returned by CoreUtils.FirstCharUpper.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no content and no end tag, so calling Read here would
			// consume the next sibling node.
			if (empty) return;
			// Text, whitespace and comment nodes are skipped. The first EndElement seen is taken
			// as this element's own end, which holds only if each child's LoadFromXml reads
			// through its own end tag, as this method does.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name chooses the concrete class through ClassFactory. The child
					// is added to the collection before it loads, so it is kept even if its
					// loading throws partway.
					UcsBase b = ClassFactory.CreateObject(r.Name);
					child.Add(b);
					b.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Takes no naming input and returns the same fixed "fsm" prefix registered in Meta, so
		/// every instance gets the same rn.
		/// </summary>
		public static string MakeRn() {	return "fsm"; }
	}
}
