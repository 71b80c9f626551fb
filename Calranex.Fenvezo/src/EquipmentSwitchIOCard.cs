/*
 * Models a switch IO card as a managed object whose state travels as the attributes of one XML
 * element, with child objects as nested elements. LoadFromXml copies each attribute into a backing
 * field, keeps unknown or unparsable attributes in xtraProperty, and builds children through
 * ClassFactory. The writable properties set bits in the inherited dirtyMask0, and WriteXml reads
 * those bits under Writedirty so that only flagged attributes are emitted. Fields filled by
 * loading are assigned directly, so a freshly loaded object carries no dirty bits from the load.
 * The static constructor builds the property and class metadata once, and MakeRn produces the
 * "sw-slot-" name that the class metadata's naming pattern describes.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Uses dn, rn, status, dirtyMask0, child, xtraProperty, SetHandle, IsDirty and childWriteXml
    /// without declaring them, so they come from FenvezoManagedObject or its bases. Every routine
    /// here reads or writes them, and WriteXml ties the low four bits of dirtyMask0 to dn, rn,
    /// status and the extra properties.
    /// </summary>
    public class EquipmentSwitchIOCard : FenvezoManagedObject
    {
        /// <summary>
        /// Writable administrative property. Reading returns whatever was last loaded or assigned.
        /// Assigning also flags the value for the next Writedirty serialization.
        /// </summary>
        public string AdminPeerPowerState
        {
            get
            {
                return adminPeerPowerState;
            }
            set
            {
                // The OR keeps bits set by earlier assignments, so several edited properties
                // accumulate in one mask. Assigning the same value again still sets the bit,
                // because nothing compares the new value with the old one.
                dirtyMask0 |= FLD_MASK0_ADMINPEERPOWERSTATE;
                adminPeerPowerState = value;
            }
        }
        /// <summary>
        /// These strings match the allowed list given to AdminPeerPowerStateMeta in the static
        /// constructor. The setter stores any string and does not check it against them, so a
        /// caller who wants a listed value must pass one of these constants.
        /// </summary>
        public const string ADMIN_PEER_POWER_STATE_CYCLE_IMMEDIATE = "cycle-immediate";
        public const string ADMIN_PEER_POWER_STATE_CYCLE_WAIT = "cycle-wait";
        public const string ADMIN_PEER_POWER_STATE_POLICY = "policy";

        /// <summary>
        /// Works the same way as AdminPeerPowerState, with its own dirty bit (0x20). The two fields
        /// are independent, so setting one leaves the other and its bit untouched.
        /// </summary>
        public string AdminPowerState
        {
            get
            {
                return adminPowerState;
            }
            set
            {
                // Bit 5 is the value 0x20. WriteXml tests this exact constant before it writes
                // adminPowerState under Writedirty.
                dirtyMask0 |= FLD_MASK0_ADMINPOWERSTATE;
                adminPowerState = value;
            }
        }
        /// <summary>
        /// Same three strings as the ADMIN_PEER_POWER_STATE constants, kept as a separate group so
        /// each property has its own named values.
        /// </summary>
        public const string ADMIN_POWER_STATE_CYCLE_IMMEDIATE = "cycle-immediate";
        public const string ADMIN_POWER_STATE_CYCLE_WAIT = "cycle-wait";
        public const string ADMIN_POWER_STATE_POLICY = "policy";

        /// <summary>
        /// Writable; setting it flags bit 6 (0x40). Like the other setters it accepts any string,
        /// including null, without validation.
        /// </summary>
        public string AdminState
        {
            get
            {
                return adminState;
            }
            set
            {
                // Setting this bit is the only thing that lets adminState appear in a Writedirty
                // write; a value assigned to the field by any other route would not be emitted in
                // that mode.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }
        /// <summary>
        /// These values mirror the allowed list passed to AdminStateMeta.
        /// </summary>
        public const string ADMIN_STATE_ACKNOWLEDGED = "acknowledged";
        public const string ADMIN_STATE_AUTO_ACKNOWLEDGE = "auto-acknowledge";
        public const string ADMIN_STATE_DECOMMISSION = "decommission";
        public const string ADMIN_STATE_DISABLE_PORT_CHANNEL = "disable-port-channel";
        public const string ADMIN_STATE_ENABLE_PORT_CHANNEL = "enable-port-channel";
        public const string ADMIN_STATE_RE_ACKNOWLEDGE = "re-acknowledge";
        public const string ADMIN_STATE_REMOVE = "remove";

        /// <summary>
        /// Read-only from outside. Only LoadFromXml assigns the backing field, and WriteXml emits
        /// it only when the option is All.
        /// </summary>
        public string BaseAddr
        {
            get
            {
                return baseAddr;
            }
        }

        /// <summary>
        /// Read-only string. The metadata lists "N/A" as its one named value and gives the range
        /// "0-255", which is the byte range, so a numeric chassis id arrives as text and is not
        /// parsed.
        /// </summary>
        public string ChassisId
        {
            get
            {
                return chassisId;
            }
        }
        /// <summary>
        /// The one named value in ChassisIdMeta.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";

        /// <summary>
        /// Accessible only inside the assembly or to derived types, yet writable, and its setter
        /// flags bit 7 (0x80). No UcsPropertyMeta is built for it, but WriteXml still emits it
        /// under Writedirty whenever that bit is set.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Read-only state string filled by LoadFromXml; the constants below mirror
        /// ConfigStateMeta's allowed list.
        /// </summary>
        public string ConfigState
        {
            get
            {
                return configState;
            }
        }
        public const string CONFIG_STATE_ACK_IN_PROGRESS = "ack-in-progress";
        public const string CONFIG_STATE_ACKNOWLEDGED = "acknowledged";
        public const string CONFIG_STATE_AUTO_ACK = "auto-ack";
        public const string CONFIG_STATE_EVALUATION = "evaluation";
        public const string CONFIG_STATE_OK = "ok";
        public const string CONFIG_STATE_REMOVING = "removing";
        public const string CONFIG_STATE_UN_ACKNOWLEDGED = "un-acknowledged";
        public const string CONFIG_STATE_UN_INITIALIZED = "un-initialized";
        public const string CONFIG_STATE_UNSUPPORTED_CONNECTIVITY = "unsupported-connectivity";

        /// <summary>
        /// Read-only discovery state; the constants below mirror DiscoveryMeta's allowed list. Like
        /// every read-only property here, it is emitted only for WriteXmlOption.All.
        /// </summary>
        public string Discovery
        {
            get
            {
                return discovery;
            }
        }
        public const string DISCOVERY_AUTO_UPGRADING = "auto-upgrading";
        public const string DISCOVERY_DISCOVERED = "discovered";
        public const string DISCOVERY_OFFLINE = "offline";
        public const string DISCOVERY_ONLINE = "online";
        public const string DISCOVERY_PINGLOST = "pinglost";
        public const string DISCOVERY_UNKNOWN = "unknown";
        public const string DISCOVERY_UNSUPPORTED_CONNECTIVITY = "unsupported-connectivity";

        /// <summary>
        /// Held as a string even though FeOfflineTsMeta declares the range 0 to
        /// 18446744073709551615, the full ulong range. The text is kept as it arrives and is never
        /// converted.
        /// </summary>
        public string FeOfflineTs
        {
            get
            {
                return feOfflineTs;
            }
        }
        /// <summary>
        /// The one named value for FeOfflineTs in its metadata.
        /// </summary>
        public const string FE_OFFLINE_TS_NEVER = "never";

        /// <summary>
        /// Same shape as FeOfflineTs: a string field with the named value "never" and the full
        /// ulong range in FeReadyTsMeta.
        /// </summary>
        public string FeReadyTs
        {
            get
            {
                return feReadyTs;
            }
        }
        public const string FE_READY_TS_NEVER = "never";

        /// <summary>
        /// Unlike most fields this is numeric. LoadFromXml parses it with XmlConvert.ToUInt64 and
        /// WriteXml formats it with XmlConvert.ToString, both of which are culture-independent, so
        /// the text round-trips. No property metadata is built for it.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return fltAggr;
            }
        }

        /// <summary>
        /// The Fsm properties are read-only to outside callers and have no entries in the class
        /// metadata. Each is filled from its own attribute in LoadFromXml and written back only
        /// under WriteXmlOption.All.
        /// </summary>
        protected internal string FsmDescr
        {
            get
            {
                return fsmDescr;
            }
        }

        protected internal string FsmFlags
        {
            get
            {
                return fsmFlags;
            }
        }

        protected internal string FsmPrev
        {
            get
            {
                return fsmPrev;
            }
        }
        /// <summary>
        /// The FSM_PREV values are the same strings as the FSM_STATUS values further down, so code
        /// comparing FsmPrev against FsmStatus can use either group.
        /// </summary>
        public const string FSM_PREV_EVACUATE_BEGIN = "EvacuateBegin";
        public const string FSM_PREV_EVACUATE_EXECUTE = "EvacuateExecute";
        public const string FSM_PREV_EVACUATE_FAIL = "EvacuateFail";
        public const string FSM_PREV_EVACUATE_SUCCESS = "EvacuateSuccess";
        public const string FSM_PREV_FE_CONN_BEGIN = "FeConnBegin";
        public const string FSM_PREV_FE_CONN_CONFIGURE_END_POINT = "FeConnConfigureEndPoint";
        public const string FSM_PREV_FE_CONN_CONFIGURE_SW_MGMT_END_POINT = "FeConnConfigureSwMgmtEndPoint";
        public const string FSM_PREV_FE_CONN_CONFIGURE_VIF_NS = "FeConnConfigureVifNs";
        public const string FSM_PREV_FE_CONN_DISCOVER_CHASSIS = "FeConnDiscoverChassis";
        public const string FSM_PREV_FE_CONN_ENABLE_CHASSIS = "FeConnEnableChassis";
        public const string FSM_PREV_FE_CONN_FAIL = "FeConnFail";
        public const string FSM_PREV_FE_CONN_SUCCESS = "FeConnSuccess";
        public const string FSM_PREV_FE_PRESENCE_BEGIN = "FePresenceBegin";
        public const string FSM_PREV_FE_PRESENCE_CHECK_LICENSE = "FePresenceCheckLicense";
        public const string FSM_PREV_FE_PRESENCE_CONFIG_CHASSIS_ID = "FePresenceConfigChassisId";
        public const string FSM_PREV_FE_PRESENCE_FAIL = "FePresenceFail";
        public const string FSM_PREV_FE_PRESENCE_IDENTIFY = "FePresenceIdentify";
        public const string FSM_PREV_FE_PRESENCE_SUCCESS = "FePresenceSuccess";
        public const string FSM_PREV_RESET_EVACUATE_BEGIN = "ResetEvacuateBegin";
        public const string FSM_PREV_RESET_EVACUATE_EXECUTE = "ResetEvacuateExecute";
        public const string FSM_PREV_RESET_EVACUATE_FAIL = "ResetEvacuateFail";
        public const string FSM_PREV_RESET_EVACUATE_SUCCESS = "ResetEvacuateSuccess";
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// A byte field, so LoadFromXml parses the attribute with XmlConvert.ToByte. Text outside 0
        /// to 255, or text that is not a number, makes that call throw, and the catch in
        /// LoadFromXml then stores the raw text as an extra property.
        /// </summary>
        protected internal byte FsmProgr
        {
            get
            {
                return fsmProgr;
            }
        }

        /// <summary>
        /// A string compared against the constants below. Nothing in this class restricts it to
        /// that set, because no metadata is built for it.
        /// </summary>
        protected internal string FsmRmtInvErrCode
        {
            get
            {
                return fsmRmtInvErrCode;
            }
        }
        /// <summary>
        /// Of this group, FSM_RMT_INV_ERR_CODE_NONE ("none") is the one value that does not begin
        /// with "ERR-".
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
        /// The one code here without the "ERR-" prefix, so a check for this constant separates the
        /// no-error case from every other listed code.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// Free text that is loaded and written like the other Fsm strings, with no format
        /// constraint anywhere in this class.
        /// </summary>
        protected internal string FsmRmtInvErrDescr
        {
            get
            {
                return fsmRmtInvErrDescr;
            }
        }

        /// <summary>
        /// Read-only text that LoadFromXml copies straight from the fsmRmtInvRslt attribute.
        /// </summary>
        protected internal string FsmRmtInvRslt
        {
            get
            {
                return fsmRmtInvRslt;
            }
        }

        /// <summary>
        /// A plain string emitted under WriteXmlOption.All; there are no named constants for it.
        /// </summary>
        protected internal string FsmStageDescr
        {
            get
            {
                return fsmStageDescr;
            }
        }

        /// <summary>
        /// A string; the FSM_STAMP_NEVER constant below is its only named value.
        /// </summary>
        protected internal string FsmStamp
        {
            get
            {
                return fsmStamp;
            }
        }
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// A string that holds one of the state names listed below; it is the counterpart of
        /// FsmPrev.
        /// </summary>
        protected internal string FsmStatus
        {
            get
            {
                return fsmStatus;
            }
        }
        public const string FSM_STATUS_EVACUATE_BEGIN = "EvacuateBegin";
        public const string FSM_STATUS_EVACUATE_EXECUTE = "EvacuateExecute";
        public const string FSM_STATUS_EVACUATE_FAIL = "EvacuateFail";
        public const string FSM_STATUS_EVACUATE_SUCCESS = "EvacuateSuccess";
        public const string FSM_STATUS_FE_CONN_BEGIN = "FeConnBegin";
        public const string FSM_STATUS_FE_CONN_CONFIGURE_END_POINT = "FeConnConfigureEndPoint";
        public const string FSM_STATUS_FE_CONN_CONFIGURE_SW_MGMT_END_POINT = "FeConnConfigureSwMgmtEndPoint";
        public const string FSM_STATUS_FE_CONN_CONFIGURE_VIF_NS = "FeConnConfigureVifNs";
        public const string FSM_STATUS_FE_CONN_DISCOVER_CHASSIS = "FeConnDiscoverChassis";
        public const string FSM_STATUS_FE_CONN_ENABLE_CHASSIS = "FeConnEnableChassis";
        public const string FSM_STATUS_FE_CONN_FAIL = "FeConnFail";
        public const string FSM_STATUS_FE_CONN_SUCCESS = "FeConnSuccess";
        public const string FSM_STATUS_FE_PRESENCE_BEGIN = "FePresenceBegin";
        public const string FSM_STATUS_FE_PRESENCE_CHECK_LICENSE = "FePresenceCheckLicense";
        public const string FSM_STATUS_FE_PRESENCE_CONFIG_CHASSIS_ID = "FePresenceConfigChassisId";
        public const string FSM_STATUS_FE_PRESENCE_FAIL = "FePresenceFail";
        public const string FSM_STATUS_FE_PRESENCE_IDENTIFY = "FePresenceIdentify";
        public const string FSM_STATUS_FE_PRESENCE_SUCCESS = "FePresenceSuccess";
        public const string FSM_STATUS_RESET_EVACUATE_BEGIN = "ResetEvacuateBegin";
        public const string FSM_STATUS_RESET_EVACUATE_EXECUTE = "ResetEvacuateExecute";
        public const string FSM_STATUS_RESET_EVACUATE_FAIL = "ResetEvacuateFail";
        public const string FSM_STATUS_RESET_EVACUATE_SUCCESS = "ResetEvacuateSuccess";
        public const string FSM_STATUS_NOP = "nop";

        /// <summary>
        /// A byte like FsmProgr, with the same parse path and the same overflow behaviour in
        /// LoadFromXml.
        /// </summary>
        protected internal byte FsmTry
        {
            get
            {
                return fsmTry;
            }
        }

        /// <summary>
        /// The naming property: IdMeta marks it Naming and gives the range "1-2", and the class
        /// metadata's naming pattern "sw-slot-[Id]" builds on it. The setter accepts any uint and
        /// flags bit 8 (0x100). Example: Id = 2 makes dirtyMask0 include 0x100, so a following
        /// Writedirty write emits id="2".
        /// </summary>
        public uint Id
        {
            get
            {
                return id;
            }
            set
            {
                // The setter flags id and leaves dn and rn alone, so those inherited names are not
                // rebuilt here. MakeRn gives the matching rn text when one is needed.
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }

        /// <summary>
        /// LcNameMeta restricts it to at most 16 characters drawn from letters, digits, '-', '.',
        /// ':' and '_'. The class only stores the loaded text and does not check it.
        /// </summary>
        public string LcName
        {
            get
            {
                return lcName;
            }
        }

        /// <summary>
        /// LcTsMeta's pattern is a timestamp of four digits, two digits and two digits separated by
        /// '-', then 'T', then hh:mm:ss, with an optional '.' and three more digits.
        /// </summary>
        public string LcTs
        {
            get
            {
                return lcTs;
            }
        }

        /// <summary>
        /// Uses the same timestamp pattern as LcTs, but also accepts the named value
        /// "not-applicable" given by MFG_TIME_NOT_APPLICABLE.
        /// </summary>
        public string MfgTime
        {
            get
            {
                return mfgTime;
            }
        }
        public const string MFG_TIME_NOT_APPLICABLE = "not-applicable";

        /// <summary>
        /// Inventory string loaded from the model attribute and emitted only for
        /// WriteXmlOption.All.
        /// </summary>
        public string Model
        {
            get
            {
                return model;
            }
        }

        /// <summary>
        /// A read-only evacuation state string; OperEvacStateMeta allows just the three values
        /// listed below.
        /// </summary>
        public string OperEvacState
        {
            get
            {
                return operEvacState;
            }
        }
        public const string OPER_EVAC_STATE_DRAIN = "drain";
        public const string OPER_EVAC_STATE_FILL = "fill";
        public const string OPER_EVAC_STATE_UNKNOWN = "unknown";

        /// <summary>
        /// OperQualifierMeta permits a comma-separated list: up to 12 tokens each followed by a
        /// comma, then at most one final token, so at most 13 tokens. Example: "thermal,power"
        /// matches, with one comma-terminated token and one final token.
        /// </summary>
        public string OperQualifier
        {
            get
            {
                return operQualifier;
            }
        }

        /// <summary>
        /// OperQualifierReasonMeta limits it to 256 characters from letters, digits, space and a
        /// fixed set of punctuation.
        /// </summary>
        public string OperQualifierReason
        {
            get
            {
                return operQualifierReason;
            }
        }

        /// <summary>
        /// The OPER_STATE constants are the same strings as the OPERABILITY constants, and the two
        /// metadata entries carry identical allowed lists.
        /// </summary>
        public string OperState
        {
            get
            {
                return operState;
            }
        }
        public const string OPER_STATE_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPER_STATE_AUTO_UPGRADE = "auto-upgrade";
        public const string OPER_STATE_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPER_STATE_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPER_STATE_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPER_STATE_CONFIG = "config";
        public const string OPER_STATE_DECOMISSIONING = "decomissioning";
        public const string OPER_STATE_DEGRADED = "degraded";
        public const string OPER_STATE_DISABLED = "disabled";
        public const string OPER_STATE_DISCOVERY = "discovery";
        public const string OPER_STATE_DISCOVERY_FAILED = "discovery-failed";
        public const string OPER_STATE_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPER_STATE_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPER_STATE_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPER_STATE_IDENTIFY = "identify";
        public const string OPER_STATE_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPER_STATE_INOPERABLE = "inoperable";
        public const string OPER_STATE_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPER_STATE_MALFORMED_FRU = "malformed-fru";
        public const string OPER_STATE_NOT_SUPPORTED = "not-supported";
        public const string OPER_STATE_OPERABLE = "operable";
        public const string OPER_STATE_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPER_STATE_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPER_STATE_POST_FAILURE = "post-failure";
        public const string OPER_STATE_POWER_PROBLEM = "power-problem";
        public const string OPER_STATE_POWERED_OFF = "powered-off";
        public const string OPER_STATE_REMOVED = "removed";
        public const string OPER_STATE_THERMAL_PROBLEM = "thermal-problem";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPER_STATE_VOLTAGE_PROBLEM = "voltage-problem";

        /// <summary>
        /// Shares its value set with OperState, but it is a separate field loaded from its own
        /// operability attribute.
        /// </summary>
        public string Operability
        {
            get
            {
                return operability;
            }
        }
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
        public const string OPERABILITY_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPERABILITY_CONFIG = "config";
        public const string OPERABILITY_DECOMISSIONING = "decomissioning";
        public const string OPERABILITY_DEGRADED = "degraded";
        public const string OPERABILITY_DISABLED = "disabled";
        public const string OPERABILITY_DISCOVERY = "discovery";
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed";
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPERABILITY_IDENTIFY = "identify";
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru";
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPERABILITY_POST_FAILURE = "post-failure";
        public const string OPERABILITY_POWER_PROBLEM = "power-problem";
        public const string OPERABILITY_POWERED_OFF = "powered-off";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";

        /// <summary>
        /// Inventory string, read-only and written for WriteXmlOption.All.
        /// </summary>
        public string PartNumber
        {
            get
            {
                return partNumber;
            }
        }

        /// <summary>
        /// A read-only status string; the three constants below mirror PeerCommStatusMeta.
        /// </summary>
        public string PeerCommStatus
        {
            get
            {
                return peerCommStatus;
            }
        }
        public const string PEER_COMM_STATUS_CONNECTED = "connected";
        public const string PEER_COMM_STATUS_DISCONNECTED = "disconnected";
        public const string PEER_COMM_STATUS_UNKNOWN = "unknown";

        /// <summary>
        /// A string that holds another object's name as it arrives in the peerDn attribute; the
        /// class never resolves it.
        /// </summary>
        public string PeerDn
        {
            get
            {
                return peerDn;
            }
        }

        /// <summary>
        /// A status string whose nine named values are shared word for word with
        /// ProcessorThermalState, Thermal and Voltage.
        /// </summary>
        public string Perf
        {
            get
            {
                return perf;
            }
        }
        public const string PERF_LOWER_CRITICAL = "lower-critical";
        public const string PERF_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string PERF_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string PERF_NOT_SUPPORTED = "not-supported";
        public const string PERF_OK = "ok";
        public const string PERF_UNKNOWN = "unknown";
        public const string PERF_UPPER_CRITICAL = "upper-critical";
        public const string PERF_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string PERF_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

        /// <summary>
        /// The named values below match PowerMeta's allowed list.
        /// </summary>
        public string Power
        {
            get
            {
                return power;
            }
        }
        public const string POWER_DEGRADED = "degraded";
        public const string POWER_ERROR = "error";
        public const string POWER_FAILED = "failed";
        public const string POWER_NOT_SUPPORTED = "not-supported";
        public const string POWER_OFF = "off";
        public const string POWER_OFFDUTY = "offduty";
        public const string POWER_OFFLINE = "offline";
        public const string POWER_OK = "ok";
        public const string POWER_ON = "on";
        public const string POWER_ONLINE = "online";
        public const string POWER_POWER_SAVE = "power-save";
        public const string POWER_TEST = "test";
        public const string POWER_UNKNOWN = "unknown";

        /// <summary>
        /// The named values below match PresenceMeta's allowed list.
        /// </summary>
        public string Presence
        {
            get
            {
                return presence;
            }
        }
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";
        public const string PRESENCE_EQUIPPED_DISC_ERROR = "equipped-disc-error";
        public const string PRESENCE_EQUIPPED_DISC_IN_PROGRESS = "equipped-disc-in-progress";
        public const string PRESENCE_EQUIPPED_DISC_NOT_STARTED = "equipped-disc-not-started";
        public const string PRESENCE_EQUIPPED_DISC_UNKNOWN = "equipped-disc-unknown";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_SLAVE = "equipped-slave";
        public const string PRESENCE_EQUIPPED_UNSUPPORTED = "equipped-unsupported";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISMATCH_SLAVE = "mismatch-slave";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_MISSING_SLAVE = "missing-slave";
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";

        /// <summary>
        /// Uses the same nine-value lower/upper critical scale as Perf, Thermal and Voltage.
        /// </summary>
        public string ProcessorThermalState
        {
            get
            {
                return processorThermalState;
            }
        }
        public const string PROCESSOR_THERMAL_STATE_LOWER_CRITICAL = "lower-critical";
        public const string PROCESSOR_THERMAL_STATE_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string PROCESSOR_THERMAL_STATE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string PROCESSOR_THERMAL_STATE_NOT_SUPPORTED = "not-supported";
        public const string PROCESSOR_THERMAL_STATE_OK = "ok";
        public const string PROCESSOR_THERMAL_STATE_UNKNOWN = "unknown";
        public const string PROCESSOR_THERMAL_STATE_UPPER_CRITICAL = "upper-critical";
        public const string PROCESSOR_THERMAL_STATE_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string PROCESSOR_THERMAL_STATE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

        /// <summary>
        /// Inventory string, read-only and written for WriteXmlOption.All.
        /// </summary>
        public string Revision
        {
            get
            {
                return revision;
            }
        }

        /// <summary>
        /// SaclMeta permits up to five tokens from none, del, mod, addchild and cascade: four
        /// comma-terminated tokens and one final token. Example: "del,mod" matches.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string Serial
        {
            get
            {
                return serial;
            }
        }

        /// <summary>
        /// Read-only side string; SideMeta allows "left" and "right".
        /// </summary>
        public string Side
        {
            get
            {
                return side;
            }
        }
        public const string SIDE_LEFT = "left";
        public const string SIDE_RIGHT = "right";

        /// <summary>
        /// Read-only switch identifier string; SwitchIdMeta allows "A", "B" and "NONE".
        /// </summary>
        public string SwitchId
        {
            get
            {
                return switchId;
            }
        }
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// A status string on the same nine-value scale as Perf.
        /// </summary>
        public string Thermal
        {
            get
            {
                return thermal;
            }
        }
        public const string THERMAL_LOWER_CRITICAL = "lower-critical";
        public const string THERMAL_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string THERMAL_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string THERMAL_NOT_SUPPORTED = "not-supported";
        public const string THERMAL_OK = "ok";
        public const string THERMAL_UNKNOWN = "unknown";
        public const string THERMAL_UPPER_CRITICAL = "upper-critical";
        public const string THERMAL_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string THERMAL_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

        /// <summary>
        /// UpgradeStatusMeta permits up to ten comma-separated tokens from its list: nine
        /// comma-terminated tokens and one final token.
        /// </summary>
        public string UpgradeStatus
        {
            get
            {
                return upgradeStatus;
            }
        }

        /// <summary>
        /// The user label is the only writable public string here that is not an administrative
        /// state. Setting it flags bit 9 (0x200). UsrLblMeta limits it to 32 characters from
        /// letters, digits, space and listed punctuation, but the setter itself stores whatever it
        /// is given.
        /// </summary>
        public string UsrLbl
        {
            get
            {
                return usrLbl;
            }
            set
            {
                // Example: if UsrLbl is the only property assigned since the mask was last
                // cleared, dirtyMask0 holds 0x200 and a Writedirty write emits just the usrLbl
                // attribute plus any of bits 0 to 3 that are also set.
                dirtyMask0 |= FLD_MASK0_USRLBL;
                usrLbl = value;
            }
        }

        public string Vendor
        {
            get
            {
                return vendor;
            }
        }

        /// <summary>
        /// Read-only string loaded from the vid attribute.
        /// </summary>
        public string Vid
        {
            get
            {
                return vid;
            }
        }

        /// <summary>
        /// Voltage status on the same nine-value scale as Thermal.
        /// </summary>
        public string Voltage
        {
            get
            {
                return voltage;
            }
        }
        public const string VOLTAGE_LOWER_CRITICAL = "lower-critical";
        public const string VOLTAGE_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string VOLTAGE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string VOLTAGE_NOT_SUPPORTED = "not-supported";
        public const string VOLTAGE_OK = "ok";
        public const string VOLTAGE_UNKNOWN = "unknown";
        public const string VOLTAGE_UPPER_CRITICAL = "upper-critical";
        public const string VOLTAGE_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string VOLTAGE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

        /// <summary>
        /// Bits 0 to 3 are not named here but are tested in WriteXml: 0x1 for dn, 0x2 for rn, 0x4
        /// for status and 0x8 for the extra properties. This class's own flags start at bit 4, so 1
        /// &lt;&lt; 4 is 0x10 and the last, 1 &lt;&lt; 9, is 0x200.
        /// </summary>
        private const uint FLD_MASK0_ADMINPEERPOWERSTATE = (uint)1 << 4;

        private const uint FLD_MASK0_ADMINPOWERSTATE = (uint)1 << 5;

        private const uint FLD_MASK0_ADMINSTATE = (uint)1 << 6;

        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 7;

        private const uint FLD_MASK0_ID = (uint)1 << 8;

        private const uint FLD_MASK0_USRLBL = (uint)1 << 9;

        /// <summary>
        /// The union of every dirty bit in use. 0xF for bits 0 to 3 plus 0x10, 0x20, 0x40, 0x80,
        /// 0x100 and 0x200 gives 0x3FF, which is 1023. MarkDirty assigns this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x1u | 0x2u | 0x4u | 0x8u | FLD_MASK0_ADMINPEERPOWERSTATE | FLD_MASK0_ADMINPOWERSTATE | FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_ID | FLD_MASK0_USRLBL;
        
        /// <summary>
        /// Each property meta is built once in the static constructor and then gathered into Meta's
        /// property array; they stay null until that constructor runs.
        /// </summary>
        public static readonly UcsPropertyMeta AdminPeerPowerStateMeta;

        public static readonly UcsPropertyMeta AdminPowerStateMeta;

        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta BaseAddrMeta;

        public static readonly UcsPropertyMeta ChassisIdMeta;

        public static readonly UcsPropertyMeta ConfigStateMeta;

        public static readonly UcsPropertyMeta DiscoveryMeta;

        /// <summary>
        /// DnMeta, RnMeta and StatusMeta describe the inherited dn, rn and status fields, which
        /// this class loads and writes like its own.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FeOfflineTsMeta;

        public static readonly UcsPropertyMeta FeReadyTsMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta LcNameMeta;

        public static readonly UcsPropertyMeta LcTsMeta;

        public static readonly UcsPropertyMeta MfgTimeMeta;

        public static readonly UcsPropertyMeta ModelMeta;

        public static readonly UcsPropertyMeta OperEvacStateMeta;

        public static readonly UcsPropertyMeta OperQualifierMeta;

        public static readonly UcsPropertyMeta OperQualifierReasonMeta;

        public static readonly UcsPropertyMeta OperStateMeta;

        public static readonly UcsPropertyMeta OperabilityMeta;

        public static readonly UcsPropertyMeta PartNumberMeta;

        public static readonly UcsPropertyMeta PeerCommStatusMeta;

        public static readonly UcsPropertyMeta PeerDnMeta;

        public static readonly UcsPropertyMeta PerfMeta;

        public static readonly UcsPropertyMeta PowerMeta;

        public static readonly UcsPropertyMeta PresenceMeta;

        public static readonly UcsPropertyMeta ProcessorThermalStateMeta;

        public static readonly UcsPropertyMeta RevisionMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta SideMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwitchIdMeta;

        public static readonly UcsPropertyMeta ThermalMeta;

        public static readonly UcsPropertyMeta UpgradeStatusMeta;

        public static readonly UcsPropertyMeta UsrLblMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsPropertyMeta VidMeta;

        public static readonly UcsPropertyMeta VoltageMeta;

        /// <summary>
        /// Class-level metadata built last in the static constructor, after every property meta it
        /// refers to exists.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Static but not readonly, so other code can replace the array. It starts as a separate
        /// array holding the same six privilege names that are given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Backing fields start as null, or 0 for the numeric ones, until LoadFromXml or a setter
        /// assigns them; WriteXml hands whatever they hold to the writer.
        /// </summary>
        private string adminPeerPowerState;

        private string adminPowerState;

        private string adminState;

        private string baseAddr;

        private string chassisId;

        private string childAction;

        private string configState;

        private string discovery;

        private string feOfflineTs;

        private string feReadyTs;

        /// <summary>
        /// Defaults to 0 until a fltAggr attribute parses successfully.
        /// </summary>
        private ulong fltAggr;

        private string fsmDescr;

        private string fsmFlags;

        private string fsmPrev;

        private byte fsmProgr;

        private string fsmRmtInvErrCode;

        private string fsmRmtInvErrDescr;

        private string fsmRmtInvRslt;

        private string fsmStageDescr;

        private string fsmStamp;

        private string fsmStatus;

        private byte fsmTry;

        /// <summary>
        /// Defaults to 0, which is outside IdMeta's "1-2" range, until it is loaded or set.
        /// </summary>
        private uint id;

        private string lcName;

        private string lcTs;

        private string mfgTime;

        private string model;

        private string operEvacState;

        private string operQualifier;

        private string operQualifierReason;

        private string operState;

        private string operability;

        private string partNumber;

        private string peerCommStatus;

        private string peerDn;

        private string perf;

        private string power;

        private string presence;

        private string processorThermalState;

        private string revision;

        private string sacl;

        private string serial;

        private string side;

        private string switchId;

        private string thermal;

        private string upgradeStatus;

        /// <summary>
        /// Assigned both by the UsrLbl setter, which flags it, and by LoadFromXml, which does not.
        /// </summary>
        private string usrLbl;

        private string vendor;

        private string vid;

        private string voltage;

        /// <summary>
        /// Runs once, before the first use of the type. The order matters: each UcsPropertyMeta
        /// must exist before the Meta constructor reads them into its array, or the array would
        /// hold nulls.
        /// </summary>
        static EquipmentSwitchIOCard()
        {
            // The arguments are the property name, the XML attribute name, the CLR type, a version
            // marker, the access type, three slots that are null here, the allowed named values,
            // and the range list.
            AdminPeerPowerStateMeta = new UcsPropertyMeta("AdminPeerPowerState", "adminPeerPowerState", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"cycle-immediate", "cycle-wait", "policy", }, new string[] {"0-4294967295", });
            
            AdminPowerStateMeta = new UcsPropertyMeta("AdminPowerState", "adminPowerState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"cycle-immediate", "cycle-wait", "policy", }, new string[] {"0-4294967295", });
            
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"acknowledged", "auto-acknowledge", "decommission", "disable-port-channel", "enable-port-channel", "re-acknowledge", "remove", }, new string[] {"0-4294967295", });
            
            BaseAddrMeta = new UcsPropertyMeta("BaseAddr", "baseAddr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ID, "((([0-9]){1,3}\\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295", });
            
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"N/A", }, new string[] {"0-255", });
            
            ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ack-in-progress", "acknowledged", "auto-ack", "evaluation", "ok", "removing", "un-acknowledged", "un-initialized", "unsupported-connectivity", }, new string[] {"0-4294967295", });
            
            DiscoveryMeta = new UcsPropertyMeta("Discovery", "discovery", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"auto-upgrading", "discovered", "offline", "online", "pinglost", "unknown", "unsupported-connectivity", }, new string[] {"0-4294967295", });
            
            // DnMeta and RnMeta pass 0 and FLD_MASK0_ID in the same argument slots that
            // BaseAddrMeta uses, in place of the nulls the other property metas pass there.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ID, null, new string[] {}, new string[] {"0-4294967295", });
            
            FeOfflineTsMeta = new UcsPropertyMeta("FeOfflineTs", "feOfflineTs", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"never", }, new string[] {"0-18446744073709551615", });
            
            FeReadyTsMeta = new UcsPropertyMeta("FeReadyTs", "feReadyTs", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"never", }, new string[] {"0-18446744073709551615", });
            
            // The only property marked Naming, and the only one typed uint; its range "1-2" allows
            // two slots.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"1-2", });
            
            LcNameMeta = new UcsPropertyMeta("LcName", "lcName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295", });
            
            // The same timestamp pattern is repeated for MfgTimeMeta, where "not-applicable" is
            // allowed as well.
            LcTsMeta = new UcsPropertyMeta("LcTs", "lcTs", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295", });
            
            MfgTimeMeta = new UcsPropertyMeta("MfgTime", "mfgTime", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] {"not-applicable", }, new string[] {"0-4294967295", });
            
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {}, new string[] {"0-4294967295", });
            
            OperEvacStateMeta = new UcsPropertyMeta("OperEvacState", "operEvacState", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"drain", "fill", "unknown", }, new string[] {"0-4294967295", });
            
            // Besides the token list, every part of the pattern is optional, so the pattern also
            // admits an empty string.
            OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|thermal|inoperable|voltage|perf|power|removed|fabric-port-problem|post-failure|server-port-problem|fabricpc-link-auto-ack-blocked|backplane-port-problem),){0,12}(defaultValue|not-applicable|thermal|inoperable|voltage|perf|power|removed|fabric-port-problem|post-failure|server-port-problem|fabricpc-link-auto-ack-blocked|backplane-port-problem){0,1}", new string[] {}, new string[] {"0-4294967295", });
            
            OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295", });
            
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem", }, new string[] {"0-4294967295", });
            
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem", }, new string[] {"0-4294967295", });
            
            PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {}, new string[] {"0-4294967295", });
            
            PeerCommStatusMeta = new UcsPropertyMeta("PeerCommStatus", "peerCommStatus", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"connected", "disconnected", "unknown", }, new string[] {"0-4294967295", });
            
            // PeerDnMeta passes 1 << 8, numerically equal to FLD_MASK0_ID, in the slot where
            // BaseAddrMeta passes that constant by name.
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null, new string[] {}, new string[] {"0-4294967295", });
            
            PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable", }, new string[] {"0-4294967295", });
            
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"degraded", "error", "failed", "not-supported", "off", "offduty", "offline", "ok", "on", "online", "power-save", "test", "unknown", }, new string[] {"0-4294967295", });
            
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"empty", "equipped", "equipped-deprecated", "equipped-disc-error", "equipped-disc-in-progress", "equipped-disc-not-started", "equipped-disc-unknown", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown", }, new string[] {"0-4294967295", });
            
            ProcessorThermalStateMeta = new UcsPropertyMeta("ProcessorThermalState", "processorThermalState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable", }, new string[] {"0-4294967295", });
            
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {}, new string[] {"0-4294967295", });
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ID, null, new string[] {}, new string[] {"0-4294967295", });
            
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295", });
            
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {}, new string[] {"0-4294967295", });
            
            SideMeta = new UcsPropertyMeta("Side", "side", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"left", "right", }, new string[] {"0-4294967295", });
            
            // StatusMeta is ReadWrite. Its pattern allows up to four tokens from removed, created,
            // modified and deleted, three comma-terminated and one final. WriteXml ties the status
            // attribute to bit 0x4 rather than to a named constant.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
            
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", "B", "NONE", }, new string[] {"0-4294967295", });
            
            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable", }, new string[] {"0-4294967295", });
            
            UpgradeStatusMeta = new UcsPropertyMeta("UpgradeStatus", "upgradeStatus", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unasserted|hw-change-detected|fw-change-detected|hw-incompatible|fw-incompatible|unsupported-hw-version|unsupported-fw-version|hw-change-success|fw-change-success),){0,9}(defaultValue|unasserted|hw-change-detected|fw-change-detected|hw-incompatible|fw-incompatible|unsupported-hw-version|unsupported-fw-version|hw-change-success|fw-change-success){0,1}", new string[] {}, new string[] {"0-4294967295", });
            
            // The same character set as OperQualifierReasonMeta, capped at 32 characters instead
            // of 256.
            UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,32}", new string[] {}, new string[] {"0-4294967295", });
            
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {}, new string[] {"0-4294967295", });
            
            VidMeta = new UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510u, null, new string[] {}, new string[] {"0-4294967295", });
            
            VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable", }, new string[] {"0-4294967295", });
            
            // Gives the class name, the XML element name "equipmentSwitchIOCard", the naming
            // pattern "sw-slot-[Id]" that MakeRn mirrors, the child class names, the privilege
            // list, and every property meta.
            Meta = new UcsMoMeta("EquipmentSwitchIOCard", "equipmentSwitchIOCard", "sw-slot-[Id]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {"EquipmentIOCardBaseFsm", "EquipmentIOCardBaseFsmTask", "EquipmentIOCardStats", "EquipmentSwitchIOCardFsm", "EquipmentSwitchIOCardFsmTask", "EventInst", "FaultInst", "MgmtController", "PortGroup", }, new string[] {"admin", "ls-network", "ls-network-policy", "pn-equipment", "pn-maintenance", "pn-policy", }, new UcsPropertyMeta[] {
					AdminPeerPowerStateMeta, AdminPowerStateMeta, AdminStateMeta, BaseAddrMeta, ChassisIdMeta, ConfigStateMeta, DiscoveryMeta, DnMeta, FeOfflineTsMeta, FeReadyTsMeta, IdMeta, LcNameMeta, LcTsMeta, MfgTimeMeta, ModelMeta, OperEvacStateMeta, OperQualifierMeta, OperQualifierReasonMeta, OperStateMeta, OperabilityMeta, PartNumberMeta, PeerCommStatusMeta, PeerDnMeta, PerfMeta, PowerMeta, PresenceMeta, ProcessorThermalStateMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, SideMeta, StatusMeta, SwitchIdMeta, ThermalMeta, UpgradeStatusMeta, UsrLblMeta, VendorMeta, VidMeta, VoltageMeta, 
				}
				);
            // Built as its own array with the same names as the privilege list given to Meta, so
            // replacing AccessPrivilege later does not change what Meta holds.
            AccessPrivilege = new string[] {"admin", "ls-network", "ls-network-policy", "pn-equipment", "pn-maintenance", "pn-policy", };

        }

        /// <summary>
        /// Replaces the mask with every bit at once, 0x3FF, rather than ORing. After this, a
        /// Writedirty write emits every writable and naming attribute together with dn, rn, status
        /// and the extra properties, as long as IsDirty reports the object dirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast requires mo to be a UcsBase; any other ManagedObject throws
        /// InvalidCastException before anything is added. The child collection keeps the order of
        /// the calls.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the class's own element name; the overload below does all the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentSwitchIOCard", option);
        }

        /// <summary>
        /// Three cases decide each attribute. With All, every attribute is written. With
        /// Writedirty, only attributes whose dirty bit is set are written. With any other option,
        /// the writable and naming attributes, dn, rn, status and the extra properties are written,
        /// but the read-only ones, which test for All, are not.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports false under Writedirty, nothing is written, not even the empty
            // element or any child elements.
            if ((option == WriteXmlOption.Writedirty) && (!this.IsDirty(  )))
                return;
            // The attributes must come right after the start element, because XmlWriter rejects
            // attributes once child content has been written.
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & FLD_MASK0_ADMINPEERPOWERSTATE))))
                w.WriteAttributeString("adminPeerPowerState", adminPeerPowerState);
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & FLD_MASK0_ADMINPOWERSTATE))))
                w.WriteAttributeString("adminPowerState", adminPowerState);
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & FLD_MASK0_ADMINSTATE))))
                w.WriteAttributeString("adminState", adminState);
            // The read-only attributes use the stricter test option == All, so they never appear
            // in Writedirty output.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("baseAddr", baseAddr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("chassisId", chassisId);
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))))
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("configState", configState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("discovery", discovery);
            // Bit 0x1 governs dn. A setter in this class never sets it, so under Writedirty dn
            // appears only when MarkDirty or inherited code has set that bit.
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & 0x1u))))
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("feOfflineTs", feOfflineTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("feReadyTs", feReadyTs);
            // XmlConvert formats the number without culture, for example 42 as "42", which
            // XmlConvert.ToUInt64 in LoadFromXml reads back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmDescr", fsmDescr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmFlags", fsmFlags);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fsmPrev", fsmPrev);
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
            // The one numeric attribute that can appear under Writedirty, written when bit 0x100
            // is set.
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & FLD_MASK0_ID))))
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcName", lcName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcTs", lcTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mfgTime", mfgTime);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("model", model);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operEvacState", operEvacState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operQualifier", operQualifier);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operQualifierReason", operQualifierReason);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operState", operState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operability", operability);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("partNumber", partNumber);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("peerCommStatus", peerCommStatus);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("peerDn", peerDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("perf", perf);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("power", power);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("presence", presence);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("processorThermalState", processorThermalState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("revision", revision);
            // rn is gated by bit 0x2 in the same way that dn is gated by 0x1.
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & 0x2u))))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("serial", serial);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("side", side);
            // status is gated by bit 0x4.
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & 0x4u))))
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("switchId", switchId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("thermal", thermal);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("upgradeStatus", upgradeStatus);
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & FLD_MASK0_USRLBL))))
                w.WriteAttributeString("usrLbl", usrLbl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", vendor);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vid", vid);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("voltage", voltage);
            // Bit 0x8 controls all the extra properties together: either every stored key is
            // written or none is. Each attribute name is whatever CoreUtils.FirstCharLower returns
            // for the stored key.
            if ((option != WriteXmlOption.Writedirty) || ((0 != (dirtyMask0 & 0x8u))))
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written after all the attributes and before the end element, so they
            // nest inside this element. The option is passed on so each child makes its own dirty
            // decision.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes first, then
        /// child elements, and returns with the reader on this element's end element, or on its
        /// last attribute when the element is empty. Loaded values go straight into the fields, so
        /// no dirty bits are added.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement has to be read now, because once the reader moves onto an attribute
            // the property no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is handed to every
            // child loaded below.
            SetHandle(handle);
            // Attributes are visited in document order. An attribute that appears again overwrites
            // the earlier value, and any attribute that is absent leaves its field unchanged.
            while (r.MoveToNextAttribute())
			{
				try
				{
				     // Names are matched exactly and case-sensitively, so "AdminState" with a
				     // capital A falls to the default branch instead of setting adminState.
				     switch (r.Name)
	                 {
	                     case "adminPeerPowerState":
	                         adminPeerPowerState = r.Value;
	                         break;
	                     case "adminPowerState":
	                         adminPowerState = r.Value;
	                         break;
	                     case "adminState":
	                         adminState = r.Value;
	                         break;
	                     case "baseAddr":
	                         baseAddr = r.Value;
	                         break;
	                     case "chassisId":
	                         chassisId = r.Value;
	                         break;
	                     case "childAction":
	                         childAction = r.Value;
	                         break;
	                     case "configState":
	                         configState = r.Value;
	                         break;
	                     case "discovery":
	                         discovery = r.Value;
	                         break;
	                     case "dn":
	                         dn = r.Value;
	                         break;
	                     case "feOfflineTs":
	                         feOfflineTs = r.Value;
	                         break;
	                     case "feReadyTs":
	                         feReadyTs = r.Value;
	                         break;
	                     case "fltAggr":
	                         // Four cases parse numbers: fltAggr, fsmProgr, fsmTry and id. These
	                         // are the cases that can throw and reach the catch below; the string
	                         // cases only assign.
	                         fltAggr = XmlConvert.ToUInt64(r.Value);
	                         break;
	                     case "fsmDescr":
	                         fsmDescr = r.Value;
	                         break;
	                     case "fsmFlags":
	                         fsmFlags = r.Value;
	                         break;
	                     case "fsmPrev":
	                         fsmPrev = r.Value;
	                         break;
	                     case "fsmProgr":
	                         // XmlConvert.ToByte rejects, for example, "300" with an
	                         // OverflowException, so fsmProgr keeps its previous value and the
	                         // text goes to the extra properties.
	                         fsmProgr = XmlConvert.ToByte(r.Value);
	                         break;
	                     case "fsmRmtInvErrCode":
	                         fsmRmtInvErrCode = r.Value;
	                         break;
	                     case "fsmRmtInvErrDescr":
	                         fsmRmtInvErrDescr = r.Value;
	                         break;
	                     case "fsmRmtInvRslt":
	                         fsmRmtInvRslt = r.Value;
	                         break;
	                     case "fsmStageDescr":
	                         fsmStageDescr = r.Value;
	                         break;
	                     case "fsmStamp":
	                         fsmStamp = r.Value;
	                         break;
	                     case "fsmStatus":
	                         fsmStatus = r.Value;
	                         break;
	                     case "fsmTry":
	                         fsmTry = XmlConvert.ToByte(r.Value);
	                         break;
	                     case "id":
	                         // A value such as "2" parses to 2. A negative number or other
	                         // non-numeric text throws and is kept as an extra property, with id
	                         // left as it was.
	                         id = XmlConvert.ToUInt32(r.Value);
	                         break;
	                     case "lcName":
	                         lcName = r.Value;
	                         break;
	                     case "lcTs":
	                         lcTs = r.Value;
	                         break;
	                     case "mfgTime":
	                         mfgTime = r.Value;
	                         break;
	                     case "model":
	                         model = r.Value;
	                         break;
	                     case "operEvacState":
	                         operEvacState = r.Value;
	                         break;
	                     case "operQualifier":
	                         operQualifier = r.Value;
	                         break;
	                     case "operQualifierReason":
	                         operQualifierReason = r.Value;
	                         break;
	                     case "operState":
	                         operState = r.Value;
	                         break;
	                     case "operability":
	                         operability = r.Value;
	                         break;
	                     case "partNumber":
	                         partNumber = r.Value;
	                         break;
	                     case "peerCommStatus":
	                         peerCommStatus = r.Value;
	                         break;
	                     case "peerDn":
	                         peerDn = r.Value;
	                         break;
	                     case "perf":
	                         perf = r.Value;
	                         break;
	                     case "power":
	                         power = r.Value;
	                         break;
	                     case "presence":
	                         presence = r.Value;
	                         break;
	                     case "processorThermalState":
	                         processorThermalState = r.Value;
	                         break;
	                     case "revision":
	                         revision = r.Value;
	                         break;
	                     case "rn":
	                         rn = r.Value;
	                         break;
	                     case "sacl":
	                         sacl = r.Value;
	                         break;
	                     case "serial":
	                         serial = r.Value;
	                         break;
	                     case "side":
	                         side = r.Value;
	                         break;
	                     case "status":
	                         status = r.Value;
	                         break;
	                     case "switchId":
	                         switchId = r.Value;
	                         break;
	                     case "thermal":
	                         thermal = r.Value;
	                         break;
	                     case "upgradeStatus":
	                         upgradeStatus = r.Value;
	                         break;
	                     case "usrLbl":
	                         usrLbl = r.Value;
	                         break;
	                     case "vendor":
	                         vendor = r.Value;
	                         break;
	                     case "vid":
	                         vid = r.Value;
	                         break;
	                     case "voltage":
	                         voltage = r.Value;
	                         break;
	                    // Any attribute this class does not model is kept under the key produced
	                    // by CoreUtils.FirstCharUpper, so WriteXml can emit it again when bit 0x8
	                    // is set or a full write is requested.
	                    default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);  break;
	                 }
	            }
				catch
				{
					// Catches any exception from the case above, which in practice means a failed
					// numeric parse, and files the raw attribute text as an extra property instead
					// of stopping the load.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}	
            }
            // An empty element has no children and no separate end element to read, so loading
            // ends here.
            if (empty)
                return;

            // Text and other non-element nodes are skipped. Each child subtree is consumed by its
            // own recursive call, so the first end element seen here belongs to this element; if
            // the input ends first, the loop simply stops.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element )
                {
                    // The element name selects the class to create; the child is added to the
                    // collection before its attributes and descendants are loaded.
                    UcsBase U_c = ClassFactory.CreateObject(r.Name);
                    child.Add(U_c);
                    // The recursive call leaves the reader at the child's end element, or at its
                    // last attribute if the child is empty, so the next Read moves on to the
                    // following sibling or to this element's end.
                    U_c.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from an id following the "sw-slot-[Id]" pattern, for example
        /// MakeRn(2) returns "sw-slot-2". It only formats the number and accepts ids outside
        /// IdMeta's "1-2" range, such as 0, which gives "sw-slot-0".
        /// </summary>
        public static string MakeRn(uint id)
        {
            return String.Format("sw-slot-{0}", id.ToString());
        }    

    }
}
