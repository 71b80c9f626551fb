/*
 * Holds one policyPolicyScope managed object: its attribute values, the metadata that describes
 * them, and the code that writes them to XML and reads them back. Setters for the writable
 * attributes OR a bit into the shared dirtyMask0, and MarkDirty sets every bit at once. WriteXml
 * reads those bits when asked for WriteXmlOption.DIRTY output, so only changed attributes are
 * emitted. LoadFromXml fills the backing fields directly without touching dirtyMask0, then builds
 * and loads any nested child elements through ClassFactory. MakeRn builds the relative name from
 * the same three naming values, in the order the Meta naming pattern gives them.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{



/// <summary>
/// This is <code>policyPolicyScope</code> ManagedObject.
/// This is a property that is displayed to the application user. The qualified value of scope-[PolicyType]-[ResolveType]-[PolicyName] signifies policy's access priviledge."
/// </summary>

public class PolicyPolicyScope : FenvezoManagedObject
{
    /// <summary>
    /// Assigns rather than ORs the mask, but since FLD_MASK0 is 0x1FF every tracked bit ends up
    /// set. A following WriteXml with WriteXmlOption.DIRTY then writes dn, rn, status, the extra
    /// properties, childAction, defaultPolicyName, policyName, policyType and resolveType.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
	/// <summary>
	/// Bits 0x1, 0x2, 0x4 and 0x8 are tested by WriteXml for dn, rn, status and the extra
	/// properties, so this class's own bits start at 0x10. A new tracked attribute would need the
	/// next free bit, 0x200, and FLD_MASK0 widened to include it.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 0x00000010u;
	private const uint FLD_MASK0_DEFAULTPOLICYNAME = 0x00000020u;
	private const uint FLD_MASK0_POLICYNAME = 0x00000040u;
	private const uint FLD_MASK0_POLICYTYPE = 0x00000080u;
	private const uint FLD_MASK0_RESOLVETYPE = 0x00000100u;
	/// <summary>
	/// The new modifier hides a base member of the same name; MarkDirty in this class uses this
	/// value. It is the OR of every bit used here: 0x0F for the four low bits, plus 0x10, 0x20,
	/// 0x40, 0x80 and 0x100, which gives 0x1FF.
	/// </summary>
	private new const uint FLD_MASK0 = 0x000001FFu;

	/// <summary>
	/// Named values with the FSM_PREV_ prefix. There are sixty: five operations (release-all,
	/// release-many, release, resolve-all and resolve-many), each over Operation, Policy and
	/// Storage, each with a Begin, a working step, a Fail and a Success value. Nothing in this
	/// class reads these constants.
	/// </summary>
	public const string FSM_PREV_RELEASE_ALL_OPERATION_FSM_BEGIN = "ReleaseAllOperationFsmBegin";
	public const string FSM_PREV_RELEASE_ALL_OPERATION_FSM_FAIL = "ReleaseAllOperationFsmFail";
	public const string FSM_PREV_RELEASE_ALL_OPERATION_FSM_RELEASE_ALL = "ReleaseAllOperationFsmReleaseAll";
	public const string FSM_PREV_RELEASE_ALL_OPERATION_FSM_SUCCESS = "ReleaseAllOperationFsmSuccess";
	public const string FSM_PREV_RELEASE_ALL_POLICY_FSM_BEGIN = "ReleaseAllPolicyFsmBegin";
	public const string FSM_PREV_RELEASE_ALL_POLICY_FSM_FAIL = "ReleaseAllPolicyFsmFail";
	public const string FSM_PREV_RELEASE_ALL_POLICY_FSM_RELEASE_ALL = "ReleaseAllPolicyFsmReleaseAll";
	public const string FSM_PREV_RELEASE_ALL_POLICY_FSM_SUCCESS = "ReleaseAllPolicyFsmSuccess";
	public const string FSM_PREV_RELEASE_ALL_STORAGE_FSM_BEGIN = "ReleaseAllStorageFsmBegin";
	public const string FSM_PREV_RELEASE_ALL_STORAGE_FSM_FAIL = "ReleaseAllStorageFsmFail";
	public const string FSM_PREV_RELEASE_ALL_STORAGE_FSM_RELEASE_ALL = "ReleaseAllStorageFsmReleaseAll";
	public const string FSM_PREV_RELEASE_ALL_STORAGE_FSM_SUCCESS = "ReleaseAllStorageFsmSuccess";
	public const string FSM_PREV_RELEASE_MANY_OPERATION_FSM_BEGIN = "ReleaseManyOperationFsmBegin";
	public const string FSM_PREV_RELEASE_MANY_OPERATION_FSM_FAIL = "ReleaseManyOperationFsmFail";
	public const string FSM_PREV_RELEASE_MANY_OPERATION_FSM_RELEASE_MANY = "ReleaseManyOperationFsmReleaseMany";
	public const string FSM_PREV_RELEASE_MANY_OPERATION_FSM_SUCCESS = "ReleaseManyOperationFsmSuccess";
	public const string FSM_PREV_RELEASE_MANY_POLICY_FSM_BEGIN = "ReleaseManyPolicyFsmBegin";
	public const string FSM_PREV_RELEASE_MANY_POLICY_FSM_FAIL = "ReleaseManyPolicyFsmFail";
	public const string FSM_PREV_RELEASE_MANY_POLICY_FSM_RELEASE_MANY = "ReleaseManyPolicyFsmReleaseMany";
	public const string FSM_PREV_RELEASE_MANY_POLICY_FSM_SUCCESS = "ReleaseManyPolicyFsmSuccess";
	public const string FSM_PREV_RELEASE_MANY_STORAGE_FSM_BEGIN = "ReleaseManyStorageFsmBegin";
	public const string FSM_PREV_RELEASE_MANY_STORAGE_FSM_FAIL = "ReleaseManyStorageFsmFail";
	public const string FSM_PREV_RELEASE_MANY_STORAGE_FSM_RELEASE_MANY = "ReleaseManyStorageFsmReleaseMany";
	public const string FSM_PREV_RELEASE_MANY_STORAGE_FSM_SUCCESS = "ReleaseManyStorageFsmSuccess";
	public const string FSM_PREV_RELEASE_OPERATION_FSM_BEGIN = "ReleaseOperationFsmBegin";
	public const string FSM_PREV_RELEASE_OPERATION_FSM_FAIL = "ReleaseOperationFsmFail";
	public const string FSM_PREV_RELEASE_OPERATION_FSM_RELEASE = "ReleaseOperationFsmRelease";
	public const string FSM_PREV_RELEASE_OPERATION_FSM_SUCCESS = "ReleaseOperationFsmSuccess";
	public const string FSM_PREV_RELEASE_POLICY_FSM_BEGIN = "ReleasePolicyFsmBegin";
	public const string FSM_PREV_RELEASE_POLICY_FSM_FAIL = "ReleasePolicyFsmFail";
	public const string FSM_PREV_RELEASE_POLICY_FSM_RELEASE = "ReleasePolicyFsmRelease";
	public const string FSM_PREV_RELEASE_POLICY_FSM_SUCCESS = "ReleasePolicyFsmSuccess";
	public const string FSM_PREV_RELEASE_STORAGE_FSM_BEGIN = "ReleaseStorageFsmBegin";
	public const string FSM_PREV_RELEASE_STORAGE_FSM_FAIL = "ReleaseStorageFsmFail";
	public const string FSM_PREV_RELEASE_STORAGE_FSM_RELEASE = "ReleaseStorageFsmRelease";
	public const string FSM_PREV_RELEASE_STORAGE_FSM_SUCCESS = "ReleaseStorageFsmSuccess";
	public const string FSM_PREV_RESOLVE_ALL_OPERATION_FSM_BEGIN = "ResolveAllOperationFsmBegin";
	public const string FSM_PREV_RESOLVE_ALL_OPERATION_FSM_FAIL = "ResolveAllOperationFsmFail";
	public const string FSM_PREV_RESOLVE_ALL_OPERATION_FSM_RESOLVE_ALL = "ResolveAllOperationFsmResolveAll";
	public const string FSM_PREV_RESOLVE_ALL_OPERATION_FSM_SUCCESS = "ResolveAllOperationFsmSuccess";
	public const string FSM_PREV_RESOLVE_ALL_POLICY_FSM_BEGIN = "ResolveAllPolicyFsmBegin";
	public const string FSM_PREV_RESOLVE_ALL_POLICY_FSM_FAIL = "ResolveAllPolicyFsmFail";
	public const string FSM_PREV_RESOLVE_ALL_POLICY_FSM_RESOLVE_ALL = "ResolveAllPolicyFsmResolveAll";
	public const string FSM_PREV_RESOLVE_ALL_POLICY_FSM_SUCCESS = "ResolveAllPolicyFsmSuccess";
	public const string FSM_PREV_RESOLVE_ALL_STORAGE_FSM_BEGIN = "ResolveAllStorageFsmBegin";
	public const string FSM_PREV_RESOLVE_ALL_STORAGE_FSM_FAIL = "ResolveAllStorageFsmFail";
	public const string FSM_PREV_RESOLVE_ALL_STORAGE_FSM_RESOLVE_ALL = "ResolveAllStorageFsmResolveAll";
	public const string FSM_PREV_RESOLVE_ALL_STORAGE_FSM_SUCCESS = "ResolveAllStorageFsmSuccess";
	public const string FSM_PREV_RESOLVE_MANY_OPERATION_FSM_BEGIN = "ResolveManyOperationFsmBegin";
	public const string FSM_PREV_RESOLVE_MANY_OPERATION_FSM_FAIL = "ResolveManyOperationFsmFail";
	public const string FSM_PREV_RESOLVE_MANY_OPERATION_FSM_RESOLVE_MANY = "ResolveManyOperationFsmResolveMany";
	public const string FSM_PREV_RESOLVE_MANY_OPERATION_FSM_SUCCESS = "ResolveManyOperationFsmSuccess";
	public const string FSM_PREV_RESOLVE_MANY_POLICY_FSM_BEGIN = "ResolveManyPolicyFsmBegin";
	public const string FSM_PREV_RESOLVE_MANY_POLICY_FSM_FAIL = "ResolveManyPolicyFsmFail";
	public const string FSM_PREV_RESOLVE_MANY_POLICY_FSM_RESOLVE_MANY = "ResolveManyPolicyFsmResolveMany";
	public const string FSM_PREV_RESOLVE_MANY_POLICY_FSM_SUCCESS = "ResolveManyPolicyFsmSuccess";
	public const string FSM_PREV_RESOLVE_MANY_STORAGE_FSM_BEGIN = "ResolveManyStorageFsmBegin";
	public const string FSM_PREV_RESOLVE_MANY_STORAGE_FSM_FAIL = "ResolveManyStorageFsmFail";
	public const string FSM_PREV_RESOLVE_MANY_STORAGE_FSM_RESOLVE_MANY = "ResolveManyStorageFsmResolveMany";
	public const string FSM_PREV_RESOLVE_MANY_STORAGE_FSM_SUCCESS = "ResolveManyStorageFsmSuccess";
	/// <summary>
	/// Lowercase, unlike the other values in this group, so a comparison must use this exact
	/// spelling.
	/// </summary>
	public const string FSM_PREV_NOP = "nop";
	/// <summary>
	/// Named values with the FSM_RMT_INV_ERR_CODE_ prefix. Case is mixed from group to group, for
	/// example "ERR-DNLD-no-file" next to "ERR-POWER-CAP-UNSUPPORTED", so a string comparison
	/// against fsmRmtInvErrCode only matches the exact spelling kept here.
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
	/// <summary>
	/// The doubled hyphen is part of the value. A spelling with a single hyphen would not equal it.
	/// </summary>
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
	/// The only value in this group without the "ERR-" prefix.
	/// </summary>
	public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
	/// <summary>
	/// Named value with the FSM_STAMP_ prefix. It is the only such constant and is not read
	/// anywhere in this class.
	/// </summary>
	public const string FSM_STAMP_NEVER = "never";
	/// <summary>
	/// The sixty FSM_STATUS_ values plus nop hold exactly the same strings as the FSM_PREV_ set
	/// above. A value read from either attribute can therefore be compared against a constant from
	/// either group with the same result.
	/// </summary>
	public const string FSM_STATUS_RELEASE_ALL_OPERATION_FSM_BEGIN = "ReleaseAllOperationFsmBegin";
	public const string FSM_STATUS_RELEASE_ALL_OPERATION_FSM_FAIL = "ReleaseAllOperationFsmFail";
	public const string FSM_STATUS_RELEASE_ALL_OPERATION_FSM_RELEASE_ALL = "ReleaseAllOperationFsmReleaseAll";
	public const string FSM_STATUS_RELEASE_ALL_OPERATION_FSM_SUCCESS = "ReleaseAllOperationFsmSuccess";
	public const string FSM_STATUS_RELEASE_ALL_POLICY_FSM_BEGIN = "ReleaseAllPolicyFsmBegin";
	public const string FSM_STATUS_RELEASE_ALL_POLICY_FSM_FAIL = "ReleaseAllPolicyFsmFail";
	public const string FSM_STATUS_RELEASE_ALL_POLICY_FSM_RELEASE_ALL = "ReleaseAllPolicyFsmReleaseAll";
	public const string FSM_STATUS_RELEASE_ALL_POLICY_FSM_SUCCESS = "ReleaseAllPolicyFsmSuccess";
	public const string FSM_STATUS_RELEASE_ALL_STORAGE_FSM_BEGIN = "ReleaseAllStorageFsmBegin";
	public const string FSM_STATUS_RELEASE_ALL_STORAGE_FSM_FAIL = "ReleaseAllStorageFsmFail";
	public const string FSM_STATUS_RELEASE_ALL_STORAGE_FSM_RELEASE_ALL = "ReleaseAllStorageFsmReleaseAll";
	public const string FSM_STATUS_RELEASE_ALL_STORAGE_FSM_SUCCESS = "ReleaseAllStorageFsmSuccess";
	public const string FSM_STATUS_RELEASE_MANY_OPERATION_FSM_BEGIN = "ReleaseManyOperationFsmBegin";
	public const string FSM_STATUS_RELEASE_MANY_OPERATION_FSM_FAIL = "ReleaseManyOperationFsmFail";
	public const string FSM_STATUS_RELEASE_MANY_OPERATION_FSM_RELEASE_MANY = "ReleaseManyOperationFsmReleaseMany";
	public const string FSM_STATUS_RELEASE_MANY_OPERATION_FSM_SUCCESS = "ReleaseManyOperationFsmSuccess";
	public const string FSM_STATUS_RELEASE_MANY_POLICY_FSM_BEGIN = "ReleaseManyPolicyFsmBegin";
	public const string FSM_STATUS_RELEASE_MANY_POLICY_FSM_FAIL = "ReleaseManyPolicyFsmFail";
	public const string FSM_STATUS_RELEASE_MANY_POLICY_FSM_RELEASE_MANY = "ReleaseManyPolicyFsmReleaseMany";
	public const string FSM_STATUS_RELEASE_MANY_POLICY_FSM_SUCCESS = "ReleaseManyPolicyFsmSuccess";
	public const string FSM_STATUS_RELEASE_MANY_STORAGE_FSM_BEGIN = "ReleaseManyStorageFsmBegin";
	public const string FSM_STATUS_RELEASE_MANY_STORAGE_FSM_FAIL = "ReleaseManyStorageFsmFail";
	public const string FSM_STATUS_RELEASE_MANY_STORAGE_FSM_RELEASE_MANY = "ReleaseManyStorageFsmReleaseMany";
	public const string FSM_STATUS_RELEASE_MANY_STORAGE_FSM_SUCCESS = "ReleaseManyStorageFsmSuccess";
	public const string FSM_STATUS_RELEASE_OPERATION_FSM_BEGIN = "ReleaseOperationFsmBegin";
	public const string FSM_STATUS_RELEASE_OPERATION_FSM_FAIL = "ReleaseOperationFsmFail";
	public const string FSM_STATUS_RELEASE_OPERATION_FSM_RELEASE = "ReleaseOperationFsmRelease";
	public const string FSM_STATUS_RELEASE_OPERATION_FSM_SUCCESS = "ReleaseOperationFsmSuccess";
	public const string FSM_STATUS_RELEASE_POLICY_FSM_BEGIN = "ReleasePolicyFsmBegin";
	public const string FSM_STATUS_RELEASE_POLICY_FSM_FAIL = "ReleasePolicyFsmFail";
	public const string FSM_STATUS_RELEASE_POLICY_FSM_RELEASE = "ReleasePolicyFsmRelease";
	public const string FSM_STATUS_RELEASE_POLICY_FSM_SUCCESS = "ReleasePolicyFsmSuccess";
	public const string FSM_STATUS_RELEASE_STORAGE_FSM_BEGIN = "ReleaseStorageFsmBegin";
	public const string FSM_STATUS_RELEASE_STORAGE_FSM_FAIL = "ReleaseStorageFsmFail";
	public const string FSM_STATUS_RELEASE_STORAGE_FSM_RELEASE = "ReleaseStorageFsmRelease";
	public const string FSM_STATUS_RELEASE_STORAGE_FSM_SUCCESS = "ReleaseStorageFsmSuccess";
	public const string FSM_STATUS_RESOLVE_ALL_OPERATION_FSM_BEGIN = "ResolveAllOperationFsmBegin";
	public const string FSM_STATUS_RESOLVE_ALL_OPERATION_FSM_FAIL = "ResolveAllOperationFsmFail";
	public const string FSM_STATUS_RESOLVE_ALL_OPERATION_FSM_RESOLVE_ALL = "ResolveAllOperationFsmResolveAll";
	public const string FSM_STATUS_RESOLVE_ALL_OPERATION_FSM_SUCCESS = "ResolveAllOperationFsmSuccess";
	public const string FSM_STATUS_RESOLVE_ALL_POLICY_FSM_BEGIN = "ResolveAllPolicyFsmBegin";
	public const string FSM_STATUS_RESOLVE_ALL_POLICY_FSM_FAIL = "ResolveAllPolicyFsmFail";
	public const string FSM_STATUS_RESOLVE_ALL_POLICY_FSM_RESOLVE_ALL = "ResolveAllPolicyFsmResolveAll";
	public const string FSM_STATUS_RESOLVE_ALL_POLICY_FSM_SUCCESS = "ResolveAllPolicyFsmSuccess";
	public const string FSM_STATUS_RESOLVE_ALL_STORAGE_FSM_BEGIN = "ResolveAllStorageFsmBegin";
	public const string FSM_STATUS_RESOLVE_ALL_STORAGE_FSM_FAIL = "ResolveAllStorageFsmFail";
	public const string FSM_STATUS_RESOLVE_ALL_STORAGE_FSM_RESOLVE_ALL = "ResolveAllStorageFsmResolveAll";
	public const string FSM_STATUS_RESOLVE_ALL_STORAGE_FSM_SUCCESS = "ResolveAllStorageFsmSuccess";
	public const string FSM_STATUS_RESOLVE_MANY_OPERATION_FSM_BEGIN = "ResolveManyOperationFsmBegin";
	public const string FSM_STATUS_RESOLVE_MANY_OPERATION_FSM_FAIL = "ResolveManyOperationFsmFail";
	public const string FSM_STATUS_RESOLVE_MANY_OPERATION_FSM_RESOLVE_MANY = "ResolveManyOperationFsmResolveMany";
	public const string FSM_STATUS_RESOLVE_MANY_OPERATION_FSM_SUCCESS = "ResolveManyOperationFsmSuccess";
	public const string FSM_STATUS_RESOLVE_MANY_POLICY_FSM_BEGIN = "ResolveManyPolicyFsmBegin";
	public const string FSM_STATUS_RESOLVE_MANY_POLICY_FSM_FAIL = "ResolveManyPolicyFsmFail";
	public const string FSM_STATUS_RESOLVE_MANY_POLICY_FSM_RESOLVE_MANY = "ResolveManyPolicyFsmResolveMany";
	public const string FSM_STATUS_RESOLVE_MANY_POLICY_FSM_SUCCESS = "ResolveManyPolicyFsmSuccess";
	public const string FSM_STATUS_RESOLVE_MANY_STORAGE_FSM_BEGIN = "ResolveManyStorageFsmBegin";
	public const string FSM_STATUS_RESOLVE_MANY_STORAGE_FSM_FAIL = "ResolveManyStorageFsmFail";
	public const string FSM_STATUS_RESOLVE_MANY_STORAGE_FSM_RESOLVE_MANY = "ResolveManyStorageFsmResolveMany";
	public const string FSM_STATUS_RESOLVE_MANY_STORAGE_FSM_SUCCESS = "ResolveManyStorageFsmSuccess";
	public const string FSM_STATUS_NOP = "nop";
	/// <summary>
	/// These three strings are the same list given as allowed values in OperStatusMeta.
	/// </summary>
	public const string OPER_STATUS_OK = "ok";
	public const string OPER_STATUS_RELEASED = "released";
	public const string OPER_STATUS_RESOLVED = "resolved";
	/// <summary>
	/// Same strings as the allowed values in OwnerMeta. Owner has no setter, so it only changes
	/// through LoadFromXml.
	/// </summary>
	public const string OWNER_LOCAL = "local";
	public const string OWNER_PENDING_POLICY = "pending-policy";
	public const string OWNER_POLICY = "policy";
	/// <summary>
	/// The list carries two spellings for each truth value. A check that compares Recursive against
	/// "true" alone will not match "yes", and one that compares against "false" alone will not
	/// match "no".
	/// </summary>
	public const string RECURSIVE_FALSE = "false";
	public const string RECURSIVE_NO = "no";
	public const string RECURSIVE_TRUE = "true";
	public const string RECURSIVE_YES = "yes";
	/// <summary>
	/// Same strings as the allowed values in ResolveTypeMeta. This value is the middle part of the
	/// rn that MakeRn builds.
	/// </summary>
	public const string RESOLVE_TYPE_NAME = "name";
	public const string RESOLVE_TYPE_RN = "rn";

	/// <summary>
	/// In each property meta the arguments are, in order: the property name, the XML attribute
	/// name, the type, a version, an access kind, two mask values, a pattern (null here), a list of
	/// allowed values (empty here) and a list of range strings.
	/// </summary>
	public static readonly UcsPropertyMeta AppTypeMeta = new UcsPropertyMeta("AppType", "appType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0x0u, 0x1FEu, null, new string[] {  }, new string[] { "0-4294967295" } );
	/// <summary>
	/// Marked CREATE_ONLY, but the class still exposes a public setter that sets
	/// FLD_MASK0_DEFAULTPOLICYNAME.
	/// </summary>
	public static readonly UcsPropertyMeta DefaultPolicyNameMeta = new UcsPropertyMeta("DefaultPolicyName", "defaultPolicyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.CREATE_ONLY, 0x0u, 0x1FEu, null, new string[] {  }, new string[] { "0-4294967295" } );
	/// <summary>
	/// Dn and Rn are the only metas given 0x100u in the second mask position instead of 0x1FEu.
	/// </summary>
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" } );
	public static readonly UcsPropertyMeta OperStatusMeta = new UcsPropertyMeta("OperStatus", "operStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { "ok", "released", "resolved" }, new string[] { "0-4294967295" } );
	public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" } );
	/// <summary>
	/// PolicyName, PolicyType and ResolveType are the three NAMING properties. They fill the three
	/// bracketed parts of the naming pattern in Meta, which is also the pattern MakeRn formats.
	/// </summary>
	public static readonly UcsPropertyMeta PolicyNameMeta = new UcsPropertyMeta("PolicyName", "policyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NAMING, 0x1u, 0x1FEu, null, new string[] {  }, new string[] { "0-4294967295" } );
	public static readonly UcsPropertyMeta PolicyTypeMeta = new UcsPropertyMeta("PolicyType", "policyType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NAMING, 0x1u, 0x1FEu, null, new string[] {  }, new string[] { "0-4294967295" } );
	public static readonly UcsPropertyMeta RecursiveMeta = new UcsPropertyMeta("Recursive", "recursive", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" } );
	/// <summary>
	/// Unlike the other two naming properties, its mask values are null and it lists its allowed
	/// values, "name" and "rn".
	/// </summary>
	public static readonly UcsPropertyMeta ResolveTypeMeta = new UcsPropertyMeta("ResolveType", "resolveType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NAMING, null, null, null, new string[] { "name", "rn" }, new string[] { "0-4294967295" } );
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_ONLY, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" } );
	/// <summary>
	/// The only property with Version302a. The pattern accepts up to four "value," items followed
	/// by at most one more value. For example, "del,mod,cascade" matches as two comma-ended items
	/// and then "cascade", so at most five of the five listed words can appear.
	/// </summary>
	public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
	/// <summary>
	/// The only READ_WRITE property meta. The pattern accepts up to three "value," items and at
	/// most one more, so "created,modified" matches and there can be at most four values.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// Besides the class and XML names, the arguments give the naming pattern that MakeRn
	/// reproduces, a list of five class names, the privilege list (the same "admin" held in
	/// AccessPrivilege) and twelve property metas. childAction and the fsm fields have no meta
	/// entry here, even though WriteXml and LoadFromXml handle them.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyPolicyScope", "policyPolicyScope", "scope-[PolicyType]-[ResolveType]-[PolicyName]", _VersionMeta.Version211a, UcsMoMeta.AccessType.READ_WRITE, new string[] { "EventInst", "FaultInst", "PolicyPolicyRequestor", "PolicyPolicyScopeFsm", "PolicyPolicyScopeFsmTask" }, new string[] { "admin" }, new UcsPropertyMeta[] { AppTypeMeta, DefaultPolicyNameMeta, DnMeta, OperStatusMeta, OwnerMeta, PolicyNameMeta, PolicyTypeMeta, RecursiveMeta, ResolveTypeMeta, RnMeta, SaclMeta, StatusMeta}
		);




	/// <summary>
	/// Each backing field is assigned in LoadFromXml from the attribute of the same name. Fields
	/// without a setter can only change that way.
	/// </summary>
	private string appType;
	private string childAction;
	private string defaultPolicyName;
	private string fsmDescr;
	private string fsmPrev;
	/// <summary>
	/// fsmProgr and fsmTry are bytes, so they hold only 0 to 255. LoadFromXml parses them with
	/// XmlConvert.ToByte, and WriteXml formats them with XmlConvert.ToString.
	/// </summary>
	private byte fsmProgr;
	private string fsmRmtInvErrCode;
	private string fsmRmtInvErrDescr;
	private string fsmRmtInvRslt;
	private string fsmStageDescr;
	private string fsmStamp;
	private string fsmStatus;
	private byte fsmTry;
	private string operStatus;
	private string owner;
	private string policyName;
	private string policyType;
	private string recursive;
	private string resolveType;
	private string sacl;
            /// <summary>
            /// A public static array, so its element can be reassigned by any caller; it holds the
            /// same single privilege that Meta is built with.
            /// </summary>
            public static string[] AccessPrivilege = { "admin" };

	/// <summary>
	/// No setter and no dirty bit. WriteXml emits it only under WriteXmlOption.ALL_CONFIG.
	/// </summary>
	public string AppType { get { return appType; } }

	/// <summary>
	/// Every assignment sets FLD_MASK0_CHILDACTION, even if the value is unchanged. The bit stays
	/// set until something outside this class clears dirtyMask0.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

	/// <summary>
	/// Sets FLD_MASK0_DEFAULTPOLICYNAME, so WriteXmlOption.DIRTY output includes defaultPolicyName
	/// after any assignment.
	/// </summary>
	public string DefaultPolicyName { get { return defaultPolicyName; } set { dirtyMask0 |= FLD_MASK0_DEFAULTPOLICYNAME; defaultPolicyName = value; } }

	/// <summary>
	/// The fsm properties are getters only and are visible to subclasses and to the same assembly.
	/// Their values come only from LoadFromXml.
	/// </summary>
	protected internal string FsmDescr { get { return fsmDescr; } }

	protected internal string FsmPrev { get { return fsmPrev; } }

	/// <summary>
	/// Returns 0 when the fsmProgr attribute was absent, or when it failed to parse and went into
	/// xtraProperty instead.
	/// </summary>
	protected internal byte FsmProgr { get { return fsmProgr; } }

	protected internal string FsmRmtInvErrCode { get { return fsmRmtInvErrCode; } }

	protected internal string FsmRmtInvErrDescr { get { return fsmRmtInvErrDescr; } }

	protected internal string FsmRmtInvRslt { get { return fsmRmtInvRslt; } }

	protected internal string FsmStageDescr { get { return fsmStageDescr; } }

	protected internal string FsmStamp { get { return fsmStamp; } }

	protected internal string FsmStatus { get { return fsmStatus; } }

	protected internal byte FsmTry { get { return fsmTry; } }

	/// <summary>
	/// Read-only. The value is whatever LoadFromXml read and is not checked against the
	/// OPER_STATUS_ strings.
	/// </summary>
	public string OperStatus { get { return operStatus; } }

	public string Owner { get { return owner; } }

	/// <summary>
	/// Sets FLD_MASK0_POLICYNAME only. It does not recompute rn or dn; MakeRn builds the matching
	/// rn from the three naming values.
	/// </summary>
	public string PolicyName { get { return policyName; } set { dirtyMask0 |= FLD_MASK0_POLICYNAME; policyName = value; } }

	/// <summary>
	/// Sets FLD_MASK0_POLICYTYPE. Like the other naming setters, it leaves rn and dn unchanged.
	/// </summary>
	public string PolicyType { get { return policyType; } set { dirtyMask0 |= FLD_MASK0_POLICYTYPE; policyType = value; } }

	public string Recursive { get { return recursive; } }

	/// <summary>
	/// Sets FLD_MASK0_RESOLVETYPE. The setter accepts any string, not only the two RESOLVE_TYPE_
	/// values.
	/// </summary>
	public string ResolveType { get { return resolveType; } set { dirtyMask0 |= FLD_MASK0_RESOLVETYPE; resolveType = value; } }

	public string Sacl { get { return sacl; } }


	/// <summary>
	/// Throws InvalidCastException if mo is not a UcsBase. It does not set any dirty bit.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((UcsBase)mo);
	}


/// <summary>
/// Writes with the fixed element name that also appears as the XML name in Meta. Callers that need
/// a different tag use the overload below.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w ,WriteXmlOption option = WriteXmlOption.ALL_CONFIG)
{
	WriteXml(w ,"policyPolicyScope", option);
}

/// <summary>
/// The attributes are written in alphabetical order by attribute name. WriteXmlOption.ALL_CONFIG
/// writes every attribute. WriteXmlOption.DIRTY writes only those whose dirtyMask0 bit is set, and
/// the read-only ones never. Any other option writes all dirty-tracked attributes but skips the
/// read-only ones.
/// </summary>
public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL_CONFIG)
{
	// When nothing is dirty, not even the start tag is written, so a parent's DIRTY output
	// contains no element for this object at all.
	if (option == WriteXmlOption.DIRTY && !IsDirty()) {
		return;
	}
	w.WriteStartElement(localName);
	// appType, the fsm fields, operStatus, owner, recursive and sacl have no dirty bit, so they
	// appear only in full output.
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("appType",appType);
	}
	// The pattern (option != DIRTY || bit set) writes the attribute for every option except DIRTY.
	// Under DIRTY it writes the attribute only if its setter, or MarkDirty, set the bit.
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & FLD_MASK0_CHILDACTION)!=0)
	{
		w.WriteAttributeString("childAction",childAction);
	}
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & FLD_MASK0_DEFAULTPOLICYNAME)!=0)
	{
		w.WriteAttributeString("defaultPolicyName",defaultPolicyName);
	}
	// Bit 0x1 is the dn bit. It is not set by any setter in this class, only by MarkDirty.
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & 1u)!=0)
	{
		w.WriteAttributeString("dn",dn);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmDescr",fsmDescr);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmPrev",fsmPrev);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		// A byte field always formats to one of "0" through "255", so it reads back with
		// XmlConvert.ToByte.
		w.WriteAttributeString("fsmProgr",System.Xml.XmlConvert.ToString(fsmProgr));
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmRmtInvErrCode",fsmRmtInvErrCode);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmRmtInvErrDescr",fsmRmtInvErrDescr);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmRmtInvRslt",fsmRmtInvRslt);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmStageDescr",fsmStageDescr);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmStamp",fsmStamp);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmStatus",fsmStatus);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("fsmTry",System.Xml.XmlConvert.ToString(fsmTry));
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("operStatus",operStatus);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("owner",owner);
	}
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & FLD_MASK0_POLICYNAME)!=0)
	{
		w.WriteAttributeString("policyName",policyName);
	}
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & FLD_MASK0_POLICYTYPE)!=0)
	{
		w.WriteAttributeString("policyType",policyType);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("recursive",recursive);
	}
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & FLD_MASK0_RESOLVETYPE)!=0)
	{
		w.WriteAttributeString("resolveType",resolveType);
	}
	// Bit 0x2 is the rn bit. Like dn, only MarkDirty sets it within this class.
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & 2u)!=0)
	{
		w.WriteAttributeString("rn",rn);
	}
	if(option == WriteXmlOption.ALL_CONFIG)
	{
		w.WriteAttributeString("sacl",sacl);
	}
	// Bit 0x4 is the status bit.
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & 4u)!=0)
	{
		w.WriteAttributeString("status",status);
	}
	// Bit 0x8 controls the extra properties as a group: either all of them are written or none
	// are. FirstCharLower reverses the FirstCharUpper applied on load, so a key stored as "FooBar"
	// is written back as "fooBar".
	if(option != WriteXmlOption.DIRTY || (dirtyMask0 & 8u)!=0)
	{
		foreach(string x in xtraProperty.Keys)
		{
			w.WriteAttributeString(CoreUtils.FirstCharLower(x),xtraProperty[x]);
		}
	}
	// Children are written inside this element, before its end tag, with the same option. Under
	// DIRTY, a clean child writes nothing.
	childWriteXml(w,option);
	w.WriteEndElement();
}

 /// <summary>
 /// Expects r to be positioned on this object's start element. It returns once the matching end tag
 /// has been read, or right after the attributes when the element is empty.
 /// </summary>
 public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
 {
 	// Captured before moving through the attributes, because once the reader sits on an attribute
 	// node, IsEmptyElement no longer describes the element.
 	bool inEmpty = r.IsEmptyElement;
 	SetHandle(handle);
	// Each attribute is handled independently. A failure on one does not stop the others from
	// loading.
	while(r.MoveToNextAttribute()) {
		try
		{
			// Matching is case-sensitive, so an attribute spelled "PolicyName" goes to the default
			// branch rather than setting policyName.
			switch(r.Name)
			{
				case "appType":
				this.appType = r.Value;
				break;
				case "childAction":
				this.childAction = r.Value;
				break;
				case "defaultPolicyName":
				this.defaultPolicyName = r.Value;
				break;
				case "dn":
				this.dn = r.Value;
				break;
				case "fsmDescr":
				this.fsmDescr = r.Value;
				break;
				case "fsmPrev":
				this.fsmPrev = r.Value;
				break;
				case "fsmProgr":
				// XmlConvert.ToByte throws for values such as "256" or "abc". The catch below then
				// stores the raw text in xtraProperty under "FsmProgr", and fsmProgr keeps its
				// previous value.
				this.fsmProgr = System.Xml.XmlConvert.ToByte(r.Value);
				break;
				case "fsmRmtInvErrCode":
				this.fsmRmtInvErrCode = r.Value;
				break;
				case "fsmRmtInvErrDescr":
				this.fsmRmtInvErrDescr = r.Value;
				break;
				case "fsmRmtInvRslt":
				this.fsmRmtInvRslt = r.Value;
				break;
				case "fsmStageDescr":
				this.fsmStageDescr = r.Value;
				break;
				case "fsmStamp":
				this.fsmStamp = r.Value;
				break;
				case "fsmStatus":
				this.fsmStatus = r.Value;
				break;
				case "fsmTry":
				this.fsmTry = System.Xml.XmlConvert.ToByte(r.Value);
				break;
				case "operStatus":
				this.operStatus = r.Value;
				break;
				case "owner":
				this.owner = r.Value;
				break;
				case "policyName":
				this.policyName = r.Value;
				break;
				case "policyType":
				this.policyType = r.Value;
				break;
				case "recursive":
				this.recursive = r.Value;
				break;
				case "resolveType":
				this.resolveType = r.Value;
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
				// Unknown attributes are kept rather than dropped, with their first character
				// uppercased, so WriteXml can emit them again.
				default:
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
				break;
			}
		}
		catch
		{
			// Reached only when the assignment for a known attribute throws; in this switch, that
			// is the two byte conversions. The text is kept under the uppercased name, in the same
			// way as unknown attributes.
			xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
		}
	} // end while

	// An empty element has no children and no end tag to consume, so reading further would run
	// into the parent's content.
	if (inEmpty) return;
	// Text and whitespace nodes are skipped; only element starts and the first end tag matter
	// here.
	while (r.Read())
	{
		// This relies on each child's LoadFromXml consuming its own end tag, as this class's
		// method does. The first end tag seen here is then this element's own.
		if (r.NodeType == System.Xml.XmlNodeType.EndElement)
			return;
		if (r.NodeType == System.Xml.XmlNodeType.Element)
		{
			UcsBase child_a;
			// The element name picks the class to build, for example "policyPolicyScope" for a
			// nested object of this same kind.
			child_a = ClassFactory.CreateObject(r.Name);
			// The child is added to the list before it loads, so it stays in child even if its
			// LoadFromXml throws part way through.
			child.Add(child_a);
			child_a.LoadFromXml(r,handle);
		}
	}
 }

	/// <summary>
	/// Joins the three naming values in the order of the Meta pattern. For example, policyType
	/// "vnic", resolveType "name" and policyName "default" give "scope-vnic-name-default". Note the
	/// argument order: policyType comes first, and policyName comes last.
	/// </summary>
	public static string MakeRn(string policyType, string resolveType, string policyName)
	{
		return string.Format("scope-{0}-{1}-{2}", policyType, resolveType, policyName);
	}

}

}
