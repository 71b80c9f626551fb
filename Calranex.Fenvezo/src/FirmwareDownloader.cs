/*
 * Models a firmware download entry as a managed object. It holds writable transfer settings
 * (server, remote path, user, password, protocol, file name, admin state) and read-only progress
 * fields, writes them as one XML element, and rebuilds them from XML. Each writable property's
 * setter sets a bit in the inherited dirtyMask0, and WriteXml with ConfigRequired writes only
 * attributes whose bit is set, so changes must go through the setters or MarkDirty before writing.
 * LoadFromXml assigns fields directly without touching the mask, builds child objects through
 * ClassFactory, and keeps unknown or unparsable attributes in xtraProperty, which WriteXml writes
 * back out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
	{
	/// <summary>
	/// Fields used here but not declared here (dn, rn, status, dirtyMask0, child, xtraProperty)
	/// come from the FenvezoManagedObject base chain. This class adds the download attributes,
	/// their dirty bits and their metadata.
	/// </summary>
	public class FirmwareDownloader : FenvezoManagedObject
		{
		#region constants
		/// <summary>
		/// These two strings are the allowed values listed in AdminStateMeta. The AdminState setter
		/// does not check them and stores any string it is given.
		/// </summary>
		public const string ADMIN_STATE_IDLE = "idle";
		public const string ADMIN_STATE_RESTART = "restart";
		/// <summary>
		/// The FSM_PREV_* strings are the same as the FSM_STATUS_* strings below, because fsmPrev
		/// and fsmStatus take values from the same set of stage names. Nothing in this class
		/// compares against them.
		/// </summary>
		public const string FSM_PREV_DOWNLOAD_BEGIN = "DownloadBegin";
		public const string FSM_PREV_DOWNLOAD_COPY_REMOTE = "DownloadCopyRemote";
		public const string FSM_PREV_DOWNLOAD_DELETE_LOCAL = "DownloadDeleteLocal";
		public const string FSM_PREV_DOWNLOAD_FAIL = "DownloadFail";
		public const string FSM_PREV_DOWNLOAD_LOCAL = "DownloadLocal";
		public const string FSM_PREV_DOWNLOAD_SUCCESS = "DownloadSuccess";
		public const string FSM_PREV_DOWNLOAD_UNPACK_LOCAL = "DownloadUnpackLocal";
		public const string FSM_PREV_NOP = "nop";
		/// <summary>
		/// These are the error code strings the fsmRmtInvErrCode attribute may carry. LoadFromXml
		/// stores whatever string arrives without checking it against this list.
		/// </summary>
		public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
		public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
		public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
		public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
		public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
		public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
		public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
		public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
		public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
		public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
		public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
		public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
		public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
		public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
		public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
		public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
		public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
		public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
		public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
		public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
		public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
		public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
		public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
		public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
		public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
		public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
		public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
		public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
		public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
		public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
		public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
		public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
		public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
		public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
		public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
		public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
		public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
		public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
		public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
		public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
		public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
		public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
		public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
		public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
		public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
		public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
		/// <summary>
		/// This value of fsmRmtInvErrCode means no error code is present.
		/// </summary>
		public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
		/// <summary>
		/// This value of fsmStamp is a word rather than a timestamp, so code that reads FsmStamp
		/// must check for it before treating the value as a time.
		/// </summary>
		public const string FSM_STAMP_NEVER = "never";
		/// <summary>
		/// This is the set of values for fsmStatus. It has the same strings as the FSM_PREV_*
		/// group.
		/// </summary>
		public const string FSM_STATUS_DOWNLOAD_BEGIN = "DownloadBegin";
		public const string FSM_STATUS_DOWNLOAD_COPY_REMOTE = "DownloadCopyRemote";
		public const string FSM_STATUS_DOWNLOAD_DELETE_LOCAL = "DownloadDeleteLocal";
		public const string FSM_STATUS_DOWNLOAD_FAIL = "DownloadFail";
		public const string FSM_STATUS_DOWNLOAD_LOCAL = "DownloadLocal";
		public const string FSM_STATUS_DOWNLOAD_SUCCESS = "DownloadSuccess";
		public const string FSM_STATUS_DOWNLOAD_UNPACK_LOCAL = "DownloadUnpackLocal";
		public const string FSM_STATUS_NOP = "nop";
		/// <summary>
		/// These are the transfer protocols listed as allowed values in ProtocolMeta. The Protocol
		/// setter accepts any string, so any check against this list must happen outside this
		/// class.
		/// </summary>
		public const string PROTOCOL_FTP = "ftp";
		public const string PROTOCOL_LOCAL = "local";
		public const string PROTOCOL_SCP = "scp";
		public const string PROTOCOL_SFTP = "sftp";
		public const string PROTOCOL_TFTP = "tftp";
		public const string PROTOCOL_USB_A = "usbA";
		public const string PROTOCOL_USB_B = "usbB";
		/// <summary>
		/// These values are listed in TransferStateMeta. TransferState has no setter, so it only
		/// changes when LoadFromXml reads a transferState attribute.
		/// </summary>
		public const string TRANSFER_STATE_DOWNLOADED = "downloaded";
		public const string TRANSFER_STATE_DOWNLOADING = "downloading";
		public const string TRANSFER_STATE_FAILED = "failed";
		public const string TRANSFER_STATE_INIT = "init";
		#endregion

		#region properties
		/// <summary>
		/// Each writable attribute owns one bit of dirtyMask0, starting at bit 4. Bits 0 to 3 are
		/// tested inline in WriteXml for dn (1U), rn (2U), status (4U) and the extra attributes
		/// (8U). Setting FileName and then Server gives 0x40 | 0x400 = 0x440.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE           = 1 << 4;
		private const uint FLD_MASK0_CHILDACTION          = 1 << 5;
		private const uint FLD_MASK0_FILENAME             = 1 << 6;
		private const uint FLD_MASK0_PROTOCOL             = 1 << 7;
		private const uint FLD_MASK0_PWD                  = 1 << 8;
		private const uint FLD_MASK0_REMOTEPATH           = 1 << 9;
		private const uint FLD_MASK0_SERVER               = 1 << 10;
		private const uint FLD_MASK0_USER                 = 1 << 11;
		/// <summary>
		/// 0xFFF covers bits 0 to 11, which is every bit that the dn, rn, status and
		/// extra-attribute tests and the eight constants above use. MarkDirty writes the same
		/// value.
		/// </summary>
		private const uint FLD_MASK0                      = 0xFFF;

		/// <summary>
		/// Backing fields. The fields that have setters mark themselves dirty. The others are
		/// filled only by LoadFromXml and are never changed by a setter in this class.
		/// </summary>
		private string adminState;
		private string childAction;
		private string fileName;
		/// <summary>
		/// The fsm* fields have no setters and no dirty bits. WriteXml emits them only under
		/// WriteXmlOption.All, so they are never sent as configuration.
		/// </summary>
		private string fsmDescr;
		private string fsmPrev;
		/// <summary>
		/// This field is parsed with XmlConvert.ToByte, so it holds 0 to 255. An attribute such as
		/// fsmProgr="300" throws in parsing, and the raw text goes to xtraProperty instead while
		/// this field keeps its previous value.
		/// </summary>
		private byte fsmProgr;
		private string fsmRmtInvErrCode;
		private string fsmRmtInvErrDescr;
		private string fsmRmtInvRslt;
		private string fsmStageDescr;
		private string fsmStamp;
		private string fsmStatus;
		private byte fsmTry;
		/// <summary>
		/// This field is parsed with XmlConvert.ToUInt32. A value that is negative, fractional or
		/// above 4294967295 falls into the catch block in LoadFromXml and ends up in xtraProperty.
		/// </summary>
		private uint imageSize;
		private string protocol;
		/// <summary>
		/// This field is written by WriteXml under the same rules as the other writable attributes:
		/// always under All and other non-ConfigRequired options, and under ConfigRequired only
		/// when bit 8 is set.
		/// </summary>
		private string pwd;
		private string remotePath;
		/// <summary>
		/// This field is read-only. The pattern in SaclMeta allows a comma-separated list of up to
		/// five of none, del, mod, addchild and cascade.
		/// </summary>
		private string sacl;
		private string server;
		private string transferState;
		private string user;

		/// <summary>
		/// Each setter stores the value first and then ORs its bit into dirtyMask0. Assigning the
		/// same value again still marks the attribute dirty, because the setter does not compare
		/// the old and new values.
		/// </summary>
		public string AdminState { get { return adminState; } set { adminState = value; dirtyMask0 |= FLD_MASK0_ADMINSTATE; } }
		/// <summary>
		/// This property is settable only within the assembly or subclasses, but it is marked dirty
		/// like the public setters and is written under ConfigRequired when bit 5 is set.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }
		public string FileName { get { return fileName; } set { fileName = value; dirtyMask0 |= FLD_MASK0_FILENAME; } }
		/// <summary>
		/// These getters expose the fsm* fields read from XML. There is no way to set them except
		/// through LoadFromXml.
		/// </summary>
		protected internal string FsmDescr { get { return fsmDescr; } }
		protected internal string FsmPrev { get { return fsmPrev; } }
		protected internal byte FsmProgr { get { return fsmProgr; } }
		protected internal string FsmRmtInvErrCode { get { return fsmRmtInvErrCode; } }
		protected internal string FsmRmtInvErrDescr { get { return fsmRmtInvErrDescr; } }
		protected internal string FsmRmtInvRslt { get { return fsmRmtInvRslt; } }
		protected internal string FsmStageDescr { get { return fsmStageDescr; } }
		protected internal string FsmStamp { get { return fsmStamp; } }
		protected internal string FsmStatus { get { return fsmStatus; } }
		protected internal byte FsmTry { get { return fsmTry; } }
		/// <summary>
		/// This value is public but read-only, and it stays 0 until LoadFromXml reads an imageSize
		/// attribute.
		/// </summary>
		public uint ImageSize { get { return imageSize; } }
		public string Protocol { get { return protocol; } set { protocol = value; dirtyMask0 |= FLD_MASK0_PROTOCOL; } }
		public string Pwd { get { return pwd; } set { pwd = value; dirtyMask0 |= FLD_MASK0_PWD; } }
		public string RemotePath { get { return remotePath; } set { remotePath = value; dirtyMask0 |= FLD_MASK0_REMOTEPATH; } }
		public string Sacl { get { return sacl; } }
		public string Server { get { return server; } set { server = value; dirtyMask0 |= FLD_MASK0_SERVER; } }
		public string TransferState { get { return transferState; } }
		public string User { get { return user; } set { user = value; dirtyMask0 |= FLD_MASK0_USER; } }

		#endregion

		#region method

		/// <exclude></exclude>
		public override
		void MarkDirty()
		{
			// Sets all twelve bits, so the next WriteXml with ConfigRequired writes every writable
			// attribute plus dn, rn, status and the extra attributes, as if each had been set.
			// Read-only attributes are still left out.
			dirtyMask0 = 0xFFF;
		}

		#endregion

		#region child

		/// <exclude></exclude>
		public void AddChild(
			ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not a UcsBase. The child is appended
			// to the list, not checked against existing children.
			child.Add((UcsBase)mo);
		}

		#endregion

		#region serialization

		///<summary>
		/// Serializes the <c>FirmwareDownloader</c> managed object to the specified <see cref="XmlWriter">XmlWriter</see>
		///
		/// <remarks>
		/// Please refer to <see cref="XmlWriter">XmlWriter</see> API documentation for more details.
		/// </remarks>
		/// <param name="w">The <see cref="XmlWriter">XmlWriter</see> object to be serialized to.</param>
		/// <param name="option">If not specified or specified as All, all properties are serialized; if specified as ConfigRequired, only configuration properties which are dirty are serialized; otherwise only configuration properties are serialized.</param>
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Forwards with the element name firmwareDownloader. This name matches the second name
			// passed to the UcsMoMeta.
			WriteXml(w, "firmwareDownloader", option);
		}

		///<summary>
		/// Serializes the <c>FirmwareDownloader</c> managed object to the specified <see cref="XmlWriter">XmlWriter</see> with specified local name.
		///
		/// <remarks>
		/// Please refer to <see cref="XmlWriter">XmlWriter</see> API documentation for more details.
		/// </remarks>
		/// <param name="w">The <see cref="XmlWriter">XmlWriter</see> object to be serialized to.</param>
		/// <param name="localName">Local name to be used when serializing to <see cref="XmlWriter">XmlWriter</see></param>
		/// <param name="option">If not specified or specified as All, all properties are serialized; if specified as ConfigRequired, only configuration properties which are dirty are serialized; otherwise only configuration properties are serialized.</param>
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under ConfigRequired, an object whose IsDirty check fails produces no element at
			// all, not even an empty one. A parent that serializes children this way skips clean
			// children entirely.
			if (option == WriteXmlOption.ConfigRequired && !IsDirty())
				return;
			// All attributes must be written before childWriteXml, because XmlWriter cannot add
			// attributes once child content has started.
			w.WriteStartElement(localName);
			// Each writable attribute uses the same test: it is written for every option other
			// than ConfigRequired, and under ConfigRequired only if its bit in dirtyMask0 is set.
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
			    w.WriteAttributeString("adminState", adminState);
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			    w.WriteAttributeString("childAction", childAction);
			// dn has no named constant and uses bit 0 (1U). Under ConfigRequired it is written
			// only if that bit was set by MarkDirty or by code outside this class.
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & 1U) != 0))
			    w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_FILENAME) != 0))
			    w.WriteAttributeString("fileName", fileName);
			// Read-only attributes are written only under WriteXmlOption.All. Any other option,
			// including ConfigRequired, leaves them out.
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmDescr", fsmDescr);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmPrev", fsmPrev);
			// XmlConvert formats the number without culture settings, so the text matches what
			// XmlConvert.ToByte expects when LoadFromXml reads it back.
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmStamp", fsmStamp);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmStatus", fsmStatus);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("imageSize", XmlConvert.ToString(imageSize));
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_PROTOCOL) != 0))
			    w.WriteAttributeString("protocol", protocol);
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_PWD) != 0))
			    w.WriteAttributeString("pwd", pwd);
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_REMOTEPATH) != 0))
			    w.WriteAttributeString("remotePath", remotePath);
			// rn uses bit 1 (2U). It is not recomputed from fileName here, so changing FileName
			// does not update rn.
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & 2U) != 0))
			    w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_SERVER) != 0))
			    w.WriteAttributeString("server", server);
			// status uses bit 2 (4U). Under ConfigRequired it is written only if that bit is set.
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & 4U) != 0))
			    w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
			    w.WriteAttributeString("transferState", transferState);
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & FLD_MASK0_USER) != 0))
			    w.WriteAttributeString("user", user);
			// Bit 3 (8U) controls all extra attributes together. They are written or skipped as
			// one group, never one at a time.
			if (option != WriteXmlOption.ConfigRequired || ((dirtyMask0 & 8U) != 0))
			{
				foreach (string key in xtraProperty.Keys)
				{
			        // Keys were stored through FirstCharUpper in LoadFromXml, and FirstCharLower
			        // is applied here when they are written back as attribute names.
			        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// The base class writes the child objects inside this element, using the same option,
			// before the end tag closes it.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region deserialization

		/// <exclude></exclude>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
			// on an attribute it reports false. The handle is stored first so that it is set on
			// this object before any child is built.
			bool mayBeEmpty = r.IsEmptyElement; base.SetHandle(handle);
			// Visits each attribute of the current element in turn. r.Name and r.Value refer to
			// that attribute on each pass.
			while (r.MoveToNextAttribute())
			{
				try
				{
				    // Matching is exact and case-sensitive, so an attribute spelled with different
				    // case goes to the default branch and into xtraProperty.
				    switch (r.Name)
				    {
				    case "adminState":                 this.adminState                 = r.Value; break;
				    case "childAction":                this.childAction                = r.Value; break;
				    case "dn":                         this.dn                         = r.Value; break;
				    case "fileName":                   this.fileName                   = r.Value; break;
				    case "fsmDescr":                   this.fsmDescr                   = r.Value; break;
				    case "fsmPrev":                    this.fsmPrev                    = r.Value; break;
				    // XmlConvert.ToByte throws on text that is not a number or is out of range.
				    // The catch block below keeps such input instead of letting it abort the load.
				    case "fsmProgr":                   this.fsmProgr                   = XmlConvert.ToByte(r.Value); break;
				    case "fsmRmtInvErrCode":           this.fsmRmtInvErrCode           = r.Value; break;
				    case "fsmRmtInvErrDescr":          this.fsmRmtInvErrDescr          = r.Value; break;
				    case "fsmRmtInvRslt":              this.fsmRmtInvRslt              = r.Value; break;
				    case "fsmStageDescr":              this.fsmStageDescr              = r.Value; break;
				    case "fsmStamp":                   this.fsmStamp                   = r.Value; break;
				    case "fsmStatus":                  this.fsmStatus                  = r.Value; break;
				    case "fsmTry":                     this.fsmTry                     = XmlConvert.ToByte(r.Value); break;
				    case "imageSize":                  this.imageSize                  = XmlConvert.ToUInt32(r.Value); break;
				    case "protocol":                   this.protocol                   = r.Value; break;
				    case "pwd":                        this.pwd                        = r.Value; break;
				    case "remotePath":                 this.remotePath                 = r.Value; break;
				    case "rn":                         this.rn                         = r.Value; break;
				    case "sacl":                       this.sacl                       = r.Value; break;
				    case "server":                     this.server                     = r.Value; break;
				    case "status":                     this.status                     = r.Value; break;
				    case "transferState":              this.transferState              = r.Value; break;
				    case "user":                       this.user                       = r.Value; break;
				    // Attributes this class does not know are kept under a FirstCharUpper key, so
				    // WriteXml can write them back out later.
				    default:                           xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
				    }
				}
				catch (Exception e)
				{
					// This catch handles parse failures from the numeric cases. The raw text is
					// stored as an extra attribute and the field keeps its previous value.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag. Reading further here would
			// consume nodes that belong to the parent.
			if (mayBeEmpty)
				return;
			// This loop relies on each child's LoadFromXml reading through its own end tag, so the
			// next EndElement seen here is this element's own closing tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name selects the class to create through ClassFactory. Text,
				// comments and whitespace were skipped above.
				UcsBase ManagedObject = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so if its LoadFromXml throws, the partly
					// filled object is already in the list.
					child.Add(ManagedObject);
				ManagedObject.LoadFromXml(r, handle);
			}
		}
		#endregion

		#region DN

		///<exclude></exclude>
		public static string MakeRn(
		string fileName)
		{
		    // Builds the relative name from the fileName naming property, matching the
		    // dnld-[FileName] pattern in Meta. For example, "fw.bin" gives "dnld-fw.bin", and a
		    // null fileName gives just "dnld-" because string concatenation treats null as empty.
		    string path =	"dnld-" +
			fileName + "";

		    return path;
		}


		#endregion
		#region meta

		/// <exclude></exclude>
		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ConfigRw, null, null, null, new string[] { ADMIN_STATE_IDLE, ADMIN_STATE_RESTART, }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0U), new uint?(0x100U), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta FileNameMeta = new UcsPropertyMeta("FileName", "fileName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProp, new uint?(1U), new uint?(0x40U), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta ImageSizeMeta = new UcsPropertyMeta("ImageSize", "imageSize", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ConfigRw, null, null, null, new string[] { PROTOCOL_FTP, PROTOCOL_LOCAL, PROTOCOL_SCP, PROTOCOL_SFTP, PROTOCOL_TFTP, PROTOCOL_USB_A, PROTOCOL_USB_B, }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ConfigRw, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta RemotePathMeta = new UcsPropertyMeta("RemotePath", "remotePath", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ConfigRw, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0U), new uint?(0x100U), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta ServerMeta = new UcsPropertyMeta("Server", "server", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ConfigRw, new uint?(0U), new uint?(0x40U), null, new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ConfigRw, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta TransferStateMeta = new UcsPropertyMeta("TransferState", "transferState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TRANSFER_STATE_DOWNLOADED, TRANSFER_STATE_DOWNLOADING, TRANSFER_STATE_FAILED, TRANSFER_STATE_INIT, }, new string[] { "0-4294967295" });
		/// <exclude></exclude>
		public static readonly UcsPropertyMeta UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ConfigRw, new uint?(0U), new uint?(0x1FEU), null, new string[] {  }, new string[] { "0-4294967295" });

		/// <exclude></exclude>
		public new static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareDownloader", "firmwareDownloader", "dnld-[FileName]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Aaa, new string[] { "EventInst", "FaultInst", "FirmwareDownloaderFsm", "FirmwareDownloaderFsmTask" }, new string[] { "admin" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, FileNameMeta, ImageSizeMeta, ProtocolMeta, PwdMeta, RemotePathMeta, RnMeta, SaclMeta, ServerMeta, StatusMeta, TransferStateMeta, UserMeta, });

		#endregion

		#region Comparer
		///<exclude></exclude>
		public static string[] AccessPrivilege = new string[] { "admin" };
		#endregion
	}
}
