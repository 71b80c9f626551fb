/*
 * Models one server record exchanged as XML. String constants list the known values of its text
 * properties, single-bit masks mark changed fields, static metadata describes fourteen properties,
 * and private fields back the read-only accessors. LoadFromXml fills the fields from one element's
 * attributes and keeps unknown or unparsable attributes as extra properties. It then builds and
 * loads a child object for each nested element. WriteXml turns that state back into one element:
 * read-only values appear only in a full write, while dn, rn, status and extra properties follow
 * their dirty bits. The static constructor builds the metadata once, before the type is first
 * used.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;

    public partial class ComputeServerUnit : FenvezoManagedObject
    {
        /// <summary>
        /// These thirteen values are the exact lower-case, hyphenated strings for the admin power
        /// setting. C# == on strings is ordinal and case-sensitive, so "Admin-Up" does not equal
        /// ADMIN_POWER_ADMIN_UP. Because they are const, each value is copied into the assemblies
        /// that use it at compile time, so changing one here means rebuilding those callers.
        /// </summary>
        public const string ADMIN_POWER_ADMIN_DOWN = "admin-down";

        public const string ADMIN_POWER_ADMIN_UP = "admin-up";

        /// <summary>
        /// Several reset actions come as immediate/wait pairs that differ only in their last word.
        /// A test such as EndsWith("-immediate") matches four values (bmc-reset-immediate,
        /// cmos-reset-immediate, cycle-immediate and hard-reset-immediate), so only whole-string
        /// equality picks out one action.
        /// </summary>
        public const string ADMIN_POWER_BMC_RESET_IMMEDIATE = "bmc-reset-immediate";

        public const string ADMIN_POWER_BMC_RESET_WAIT = "bmc-reset-wait";

        public const string ADMIN_POWER_CMOS_RESET_IMMEDIATE = "cmos-reset-immediate";

        public const string ADMIN_POWER_CYCLE_IMMEDIATE = "cycle-immediate";

        public const string ADMIN_POWER_CYCLE_WAIT = "cycle-wait";

        public const string ADMIN_POWER_DIAGNOSTIC_INTERRUPT = "diagnostic-interrupt";

        public const string ADMIN_POWER_HARD_RESET_IMMEDIATE = "hard-reset-immediate";

        public const string ADMIN_POWER_HARD_RESET_WAIT = "hard-reset-wait";

        public const string ADMIN_POWER_IPMI_RESET = "ipmi-reset";

        public const string ADMIN_POWER_KVM_RESET = "kvm-reset";

        /// <summary>
        /// The text policy is also the value of POLICY_OWNER_POLICY, so the same string belongs to
        /// two vocabularies; which one applies depends on the property being read, not on the text.
        /// </summary>
        public const string ADMIN_POWER_POLICY = "policy";

        /// <summary>
        /// Three admin state values. in-service and out-of-service differ only by a prefix, so a
        /// Contains("service") test matches both and cannot tell them apart.
        /// </summary>
        public const string ADMIN_STATE_IN_MAINTENANCE = "in-maintenance";

        public const string ADMIN_STATE_IN_SERVICE = "in-service";

        public const string ADMIN_STATE_OUT_OF_SERVICE = "out-of-service";

        /// <summary>
        /// Six association values. failed, removing and throttled also appear as DISCOVERY_FAILED,
        /// CHECK_POINT_REMOVING and DISCOVERY_THROTTLED, so a bare string cannot show which
        /// property it came from; compare it only against the group for the property that was read.
        /// </summary>
        public const string ASSOCIATION_ASSOCIATED = "associated";

        public const string ASSOCIATION_ESTABLISHING = "establishing";

        public const string ASSOCIATION_FAILED = "failed";

        public const string ASSOCIATION_NONE = "none";

        public const string ASSOCIATION_REMOVING = "removing";

        public const string ASSOCIATION_THROTTLED = "throttled";

        /// <summary>
        /// Two availability values. LoadFromXml has no case for an availability attribute, so such
        /// an attribute is stored in the extra-property store, and the availability field does not
        /// receive it.
        /// </summary>
        public const string AVAILABILITY_AVAILABLE = "available";

        public const string AVAILABILITY_UNAVAILABLE = "unavailable";

        /// <summary>
        /// Five check point values. unknown has the same text as OPER_POWER_UNKNOWN,
        /// OPER_PWR_TRANS_SRC_UNKNOWN, OPERABILITY_UNKNOWN and PRESENCE_UNKNOWN, so equality with
        /// it says nothing about which property the text came from.
        /// </summary>
        public const string CHECK_POINT_DEEP_CHECKPOINT = "deep-checkpoint";

        public const string CHECK_POINT_DISCOVERED = "discovered";

        public const string CHECK_POINT_REMOVING = "removing";

        public const string CHECK_POINT_SHALLOW_CHECKPOINT = "shallow-checkpoint";

        public const string CHECK_POINT_UNKNOWN = "unknown";

        /// <summary>
        /// Twenty discovery values. in-progress is a suffix of diagnostics-in-progress and
        /// efidiagnostics-in-progress, and failed is a suffix of diagnostics-failed, so suffix
        /// tests match several states; only whole-string equality isolates one.
        /// </summary>
        public const string DISCOVERY_COMPLETE = "complete";

        public const string DISCOVERY_DIAGNOSTICS_COMPLETE = "diagnostics-complete";

        public const string DISCOVERY_DIAGNOSTICS_FAILED = "diagnostics-failed";

        public const string DISCOVERY_DIAGNOSTICS_IN_PROGRESS = "diagnostics-in-progress";

        public const string DISCOVERY_EFIDIAGNOSTICS_IN_PROGRESS = "efidiagnostics-in-progress";

        /// <summary>
        /// failed here is the same text as ASSOCIATION_FAILED and OPER_POWER_FAILED; a value read
        /// from the wrong property would still compare equal.
        /// </summary>
        public const string DISCOVERY_FAILED = "failed";

        public const string DISCOVERY_FRU_IDENTITY_INDETERMINATE = "fru-identity-indeterminate";

        public const string DISCOVERY_FRU_NOT_READY = "fru-not-ready";

        public const string DISCOVERY_FRU_STATE_INDETERMINATE = "fru-state-indeterminate";

        public const string DISCOVERY_ILLEGAL_FRU = "illegal-fru";

        public const string DISCOVERY_IN_PROGRESS = "in-progress";

        public const string DISCOVERY_INSUFFICIENTLY_EQUIPPED = "insufficiently-equipped";

        public const string DISCOVERY_INVALID_ADAPTOR_IOCARD = "invalid-adaptor-iocard";

        public const string DISCOVERY_MALFORMED_FRU_INFO = "malformed-fru-info";

        public const string DISCOVERY_RETRY = "retry";

        public const string DISCOVERY_THROTTLED = "throttled";

        public const string DISCOVERY_UNDISCOVERED = "undiscovered";

        public const string DISCOVERY_USER_ACKNOWLEDGED = "user-acknowledged";

        public const string DISCOVERY_WAITING_FOR_MGMT_ACK = "waiting-for-mgmt-ack";

        public const string DISCOVERY_WAITING_FOR_USER_ACK = "waiting-for-user-ack";

        /// <summary>
        /// Each FSM_PREV value is a flow name joined to a step name in Pascal case, such as
        /// ActivateAdaptor plus Begin. Steps like CheckPowerAvailability recur in many flows, so
        /// only the full string tells ActivateAdaptorCheckPowerAvailability from
        /// CmosResetCheckPowerAvailability. This first flow has ten values, including Local and
        /// Peer forms of its activate step.
        /// </summary>
        public const string FSM_PREV_ACTIVATE_ADAPTOR_ACTIVATE_LOCAL = "ActivateAdaptorActivateLocal";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_ACTIVATE_PEER = "ActivateAdaptorActivatePeer";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_BEGIN = "ActivateAdaptorBegin";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_CHECK_POWER_AVAILABILITY = "ActivateAdaptorCheckPowerAvailability";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_DEASSERT_RESET_BYPASS = "ActivateAdaptorDeassertResetBypass";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_FAIL = "ActivateAdaptorFail";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_POWER_DEPLOY_WAIT = "ActivateAdaptorPowerDeployWait";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_POWER_ON = "ActivateAdaptorPowerOn";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_RESET = "ActivateAdaptorReset";

        public const string FSM_PREV_ACTIVATE_ADAPTOR_SUCCESS = "ActivateAdaptorSuccess";

        /// <summary>
        /// Twelve ActivateBIOS values. BIOS is written in capitals here, so ActivateBIOSActivate
        /// and AssociateActivateBios differ in case as well as in flow; ordinal comparison treats
        /// Bios and BIOS as different text.
        /// </summary>
        public const string FSM_PREV_ACTIVATE_BIOSACTIVATE = "ActivateBIOSActivate";

        public const string FSM_PREV_ACTIVATE_BIOSBEGIN = "ActivateBIOSBegin";

        public const string FSM_PREV_ACTIVATE_BIOSCHECK_POWER_AVAILABILITY = "ActivateBIOSCheckPowerAvailability";

        public const string FSM_PREV_ACTIVATE_BIOSCLEAR = "ActivateBIOSClear";

        public const string FSM_PREV_ACTIVATE_BIOSFAIL = "ActivateBIOSFail";

        public const string FSM_PREV_ACTIVATE_BIOSPOLL_ACTIVATE_STATUS = "ActivateBIOSPollActivateStatus";

        public const string FSM_PREV_ACTIVATE_BIOSPOLL_CLEAR_STATUS = "ActivateBIOSPollClearStatus";

        public const string FSM_PREV_ACTIVATE_BIOSPOWER_DEPLOY_WAIT = "ActivateBIOSPowerDeployWait";

        public const string FSM_PREV_ACTIVATE_BIOSPOWER_OFF = "ActivateBIOSPowerOff";

        public const string FSM_PREV_ACTIVATE_BIOSPOWER_ON = "ActivateBIOSPowerOn";

        public const string FSM_PREV_ACTIVATE_BIOSSUCCESS = "ActivateBIOSSuccess";

        public const string FSM_PREV_ACTIVATE_BIOSUPDATE_TOKENS = "ActivateBIOSUpdateTokens";

        /// <summary>
        /// The Associate flow is the longest in the list. Many of its steps come as Local and Peer
        /// pairs, and many reappear under the FwUpgrade prefix, for example AssociateBiosImgUpdate
        /// beside FwUpgradeBiosImgUpdate. Code that handles one step in both flows must name both
        /// values.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_LOCAL = "AssociateActivateAdaptorNwFwLocal";

        public const string FSM_PREV_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_PEER = "AssociateActivateAdaptorNwFwPeer";

        public const string FSM_PREV_ASSOCIATE_ACTIVATE_BIOS = "AssociateActivateBios";

        public const string FSM_PREV_ASSOCIATE_ACTIVATE_IBMCFW = "AssociateActivateIBMCFw";

        /// <summary>
        /// Begin, Fail and Success sit among the other steps here because the constants are listed
        /// by name, not in the order a flow runs. The listing says nothing about which step follows
        /// which.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_BEGIN = "AssociateBegin";

        public const string FSM_PREV_ASSOCIATE_BIOS_IMG_UPDATE = "AssociateBiosImgUpdate";

        public const string FSM_PREV_ASSOCIATE_BIOS_POST_COMPLETION = "AssociateBiosPostCompletion";

        public const string FSM_PREV_ASSOCIATE_BLADE_POWER_OFF = "AssociateBladePowerOff";

        public const string FSM_PREV_ASSOCIATE_BMC_CONFIG_PNU_OS = "AssociateBmcConfigPnuOS";

        public const string FSM_PREV_ASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL = "AssociateBmcPreconfigPnuOSLocal";

        public const string FSM_PREV_ASSOCIATE_BMC_PRECONFIG_PNU_OSPEER = "AssociateBmcPreconfigPnuOSPeer";

        public const string FSM_PREV_ASSOCIATE_BMC_UNCONFIG_PNU_OS = "AssociateBmcUnconfigPnuOS";

        public const string FSM_PREV_ASSOCIATE_BOOT_HOST = "AssociateBootHost";

        /// <summary>
        /// AssociateBootPnuos writes Pnuos with a lower-case os, while the neighbouring steps write
        /// PnuOS. The text has to be matched exactly as written; a case-sensitive search for PnuOS
        /// skips this value.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_BOOT_PNUOS = "AssociateBootPnuos";

        public const string FSM_PREV_ASSOCIATE_BOOT_WAIT = "AssociateBootWait";

        public const string FSM_PREV_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSLOCAL = "AssociateCalculateVlanGroupForHostOSLocal";

        public const string FSM_PREV_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSPEER = "AssociateCalculateVlanGroupForHostOSPeer";

        public const string FSM_PREV_ASSOCIATE_CHECK_POWER_AVAILABILITY = "AssociateCheckPowerAvailability";

        /// <summary>
        /// Same step name appears in the FwUpgrade flow as
        /// FSM_PREV_FW_UPGRADE_CALRANEX_OSOPEN_GATE.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_CALRANEX_OSOPEN_GATE = "AssociateCalranexOSOpenGate";

        public const string FSM_PREV_ASSOCIATE_CLEAR_BIOS_UPDATE = "AssociateClearBiosUpdate";

        public const string FSM_PREV_ASSOCIATE_CONFIG_GARVILIA_VMEDIA = "AssociateConfigGarviliaVMedia";

        public const string FSM_PREV_ASSOCIATE_CONFIG_EXT_MGMT_GW = "AssociateConfigExtMgmtGw";

        public const string FSM_PREV_ASSOCIATE_CONFIG_EXT_MGMT_RULES = "AssociateConfigExtMgmtRules";

        public const string FSM_PREV_ASSOCIATE_CONFIG_FAN_SPEED = "AssociateConfigFanSpeed";

        public const string FSM_PREV_ASSOCIATE_CONFIG_FLEX_FLASH = "AssociateConfigFlexFlash";

        public const string FSM_PREV_ASSOCIATE_CONFIG_SO_L = "AssociateConfigSoL";

        public const string FSM_PREV_ASSOCIATE_CONFIG_USER_ACCESS = "AssociateConfigUserAccess";

        public const string FSM_PREV_ASSOCIATE_CONFIG_UUID = "AssociateConfigUuid";

        public const string FSM_PREV_ASSOCIATE_COPY_REMOTE = "AssociateCopyRemote";

        public const string FSM_PREV_ASSOCIATE_DEASSERT_RESET_BYPASS = "AssociateDeassertResetBypass";

        public const string FSM_PREV_ASSOCIATE_DELETE_CURL_DOWNLOADED_IMAGES = "AssociateDeleteCurlDownloadedImages";

        public const string FSM_PREV_ASSOCIATE_DELETE_IMAGES_REMOTE = "AssociateDeleteImagesRemote";

        public const string FSM_PREV_ASSOCIATE_DOWNLOAD_IMAGES = "AssociateDownloadImages";

        public const string FSM_PREV_ASSOCIATE_FAIL = "AssociateFail";

        public const string FSM_PREV_ASSOCIATE_GRAPHICS_IMAGE_UPDATE = "AssociateGraphicsImageUpdate";

        public const string FSM_PREV_ASSOCIATE_HAG_HOST_OSCONNECT = "AssociateHagHostOSConnect";

        public const string FSM_PREV_ASSOCIATE_HAG_PNU_OSCONNECT = "AssociateHagPnuOSConnect";

        public const string FSM_PREV_ASSOCIATE_HAG_PNU_OSDISCONNECT = "AssociateHagPnuOSDisconnect";

        public const string FSM_PREV_ASSOCIATE_HBA_IMG_UPDATE = "AssociateHbaImgUpdate";

        public const string FSM_PREV_ASSOCIATE_HOST_OSCONFIG = "AssociateHostOSConfig";

        public const string FSM_PREV_ASSOCIATE_HOST_OSIDENT = "AssociateHostOSIdent";

        public const string FSM_PREV_ASSOCIATE_HOST_OSPOLICY = "AssociateHostOSPolicy";

        public const string FSM_PREV_ASSOCIATE_HOST_OSVALIDATE = "AssociateHostOSValidate";

        public const string FSM_PREV_ASSOCIATE_LOCAL_DISK_FW_UPDATE = "AssociateLocalDiskFwUpdate";

        public const string FSM_PREV_ASSOCIATE_MARK_ADAPTER_FOR_REBOOT = "AssociateMarkAdapterForReboot";

        /// <summary>
        /// A StartsWith("AssociateNicConfig") test matches eight values: host OS, Params host OS,
        /// PnuOS and ServiceInfra, each in a Local and a Peer form. Only exact comparison isolates
        /// one step on one side.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_HOST_OSLOCAL = "AssociateNicConfigHostOSLocal";

        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_HOST_OSPEER = "AssociateNicConfigHostOSPeer";

        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSLOCAL = "AssociateNicConfigParamsHostOSLocal";

        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSPEER = "AssociateNicConfigParamsHostOSPeer";

        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_PNU_OSLOCAL = "AssociateNicConfigPnuOSLocal";

        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_PNU_OSPEER = "AssociateNicConfigPnuOSPeer";

        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_LOCAL = "AssociateNicConfigServiceInfraLocal";

        public const string FSM_PREV_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_PEER = "AssociateNicConfigServiceInfraPeer";

        public const string FSM_PREV_ASSOCIATE_NIC_IMG_UPDATE = "AssociateNicImgUpdate";

        public const string FSM_PREV_ASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL = "AssociateNicUnconfigPnuOSLocal";

        public const string FSM_PREV_ASSOCIATE_NIC_UNCONFIG_PNU_OSPEER = "AssociateNicUnconfigPnuOSPeer";

        /// <summary>
        /// The four OOB SAS expander values (update, poll update, activate and poll activate) are
        /// separate from AssociateSasExpanderImgUpdate, which has no Oob prefix. A search on
        /// SasExpander finds all five.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS = "AssociateOobPollSasExpanderActivateStatus";

        public const string FSM_PREV_ASSOCIATE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS = "AssociateOobPollSasExpanderUpdateStatus";

        public const string FSM_PREV_ASSOCIATE_OOB_SAS_EXPANDER_IMG_ACTIVATE = "AssociateOobSasExpanderImgActivate";

        public const string FSM_PREV_ASSOCIATE_OOB_SAS_EXPANDER_IMG_UPDATE = "AssociateOobSasExpanderImgUpdate";

        public const string FSM_PREV_ASSOCIATE_OOB_STORAGE_CONFIG = "AssociateOobStorageConfig";

        public const string FSM_PREV_ASSOCIATE_OOB_STORAGE_INVENTORY = "AssociateOobStorageInventory";

        public const string FSM_PREV_ASSOCIATE_PNU_OSCATALOG = "AssociatePnuOSCatalog";

        public const string FSM_PREV_ASSOCIATE_PNU_OSCONFIG = "AssociatePnuOSConfig";

        public const string FSM_PREV_ASSOCIATE_PNU_OSIDENT = "AssociatePnuOSIdent";

        public const string FSM_PREV_ASSOCIATE_PNU_OSINVENTORY = "AssociatePnuOSInventory";

        public const string FSM_PREV_ASSOCIATE_PNU_OSLOCAL_DISK_CONFIG = "AssociatePnuOSLocalDiskConfig";

        public const string FSM_PREV_ASSOCIATE_PNU_OSPOLICY = "AssociatePnuOSPolicy";

        public const string FSM_PREV_ASSOCIATE_PNU_OSSELF_TEST = "AssociatePnuOSSelfTest";

        public const string FSM_PREV_ASSOCIATE_PNU_OSUNLOAD_DRIVERS = "AssociatePnuOSUnloadDrivers";

        public const string FSM_PREV_ASSOCIATE_PNU_OSVALIDATE = "AssociatePnuOSValidate";

        public const string FSM_PREV_ASSOCIATE_POLL_BIOS_ACTIVATE_STATUS = "AssociatePollBiosActivateStatus";

        public const string FSM_PREV_ASSOCIATE_POLL_BIOS_UPDATE_STATUS = "AssociatePollBiosUpdateStatus";

        public const string FSM_PREV_ASSOCIATE_POLL_BOARD_CTRL_POWER_CYCLE = "AssociatePollBoardCtrlPowerCycle";

        public const string FSM_PREV_ASSOCIATE_POLL_BOARD_CTRL_UPDATE_STATUS = "AssociatePollBoardCtrlUpdateStatus";

        public const string FSM_PREV_ASSOCIATE_POLL_CLEAR_BIOS_UPDATE_STATUS = "AssociatePollClearBiosUpdateStatus";

        public const string FSM_PREV_ASSOCIATE_POWER_CYCLE_BOARD = "AssociatePowerCycleBoard";

        public const string FSM_PREV_ASSOCIATE_POWER_DEPLOY_WAIT = "AssociatePowerDeployWait";

        public const string FSM_PREV_ASSOCIATE_POWER_ON = "AssociatePowerOn";

        public const string FSM_PREV_ASSOCIATE_POWER_ON_PRE_CONFIG = "AssociatePowerOnPreConfig";

        public const string FSM_PREV_ASSOCIATE_PRE_SANITIZE = "AssociatePreSanitize";

        public const string FSM_PREV_ASSOCIATE_PREPARE_FOR_BOOT = "AssociatePrepareForBoot";

        public const string FSM_PREV_ASSOCIATE_RESET_IBMC = "AssociateResetIBMC";

        public const string FSM_PREV_ASSOCIATE_SANITIZE = "AssociateSanitize";

        public const string FSM_PREV_ASSOCIATE_SAS_EXPANDER_IMG_UPDATE = "AssociateSasExpanderImgUpdate";

        public const string FSM_PREV_ASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT = "AssociateSerialDebugPnuOSConnect";

        public const string FSM_PREV_ASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT = "AssociateSerialDebugPnuOSDisconnect";

        public const string FSM_PREV_ASSOCIATE_SOL_REDIRECT_DISABLE = "AssociateSolRedirectDisable";

        public const string FSM_PREV_ASSOCIATE_SOL_REDIRECT_ENABLE = "AssociateSolRedirectEnable";

        public const string FSM_PREV_ASSOCIATE_STORAGE_CTLR_IMG_UPDATE = "AssociateStorageCtlrImgUpdate";

        /// <summary>
        /// AssociateSuccess shares only its Success ending with the success values of other flows.
        /// No value in these blocks ends in Success except the success values, so
        /// EndsWith("Success") selects them when spelled with exactly that case.
        /// </summary>
        public const string FSM_PREV_ASSOCIATE_SUCCESS = "AssociateSuccess";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_HOST_OSLOCAL = "AssociateSwConfigHostOSLocal";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_HOST_OSPEER = "AssociateSwConfigHostOSPeer";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_PNU_OSLOCAL = "AssociateSwConfigPnuOSLocal";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_PNU_OSPEER = "AssociateSwConfigPnuOSPeer";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL = "AssociateSwConfigPortNivLocal";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_PORT_NIV_PEER = "AssociateSwConfigPortNivPeer";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_LOCAL = "AssociateSwConfigServiceInfraLocal";

        public const string FSM_PREV_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_PEER = "AssociateSwConfigServiceInfraPeer";

        public const string FSM_PREV_ASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL = "AssociateSwUnconfigPnuOSLocal";

        public const string FSM_PREV_ASSOCIATE_SW_UNCONFIG_PNU_OSPEER = "AssociateSwUnconfigPnuOSPeer";

        public const string FSM_PREV_ASSOCIATE_SYNC_POWER_STATE = "AssociateSyncPowerState";

        public const string FSM_PREV_ASSOCIATE_UNCONFIG_GARVILIA_VMEDIA = "AssociateUnconfigGarviliaVMedia";

        public const string FSM_PREV_ASSOCIATE_UNCONFIG_EXT_MGMT_GW = "AssociateUnconfigExtMgmtGw";

        public const string FSM_PREV_ASSOCIATE_UNCONFIG_EXT_MGMT_RULES = "AssociateUnconfigExtMgmtRules";

        public const string FSM_PREV_ASSOCIATE_UNLOCK_FIRMWARE_IMAGE = "AssociateUnlockFirmwareImage";

        public const string FSM_PREV_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_LOCAL = "AssociateUpdateAdaptorNwFwLocal";

        public const string FSM_PREV_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_PEER = "AssociateUpdateAdaptorNwFwPeer";

        public const string FSM_PREV_ASSOCIATE_UPDATE_BIOS_REQUEST = "AssociateUpdateBiosRequest";

        public const string FSM_PREV_ASSOCIATE_UPDATE_BOARD_CTRL_REQUEST = "AssociateUpdateBoardCtrlRequest";

        public const string FSM_PREV_ASSOCIATE_UPDATE_IBMCFW = "AssociateUpdateIBMCFw";

        public const string FSM_PREV_ASSOCIATE_VERIFY_FC_ZONE_CONFIG = "AssociateVerifyFcZoneConfig";

        public const string FSM_PREV_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL = "AssociateWaitForAdaptorNwFwUpdateLocal";

        public const string FSM_PREV_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER = "AssociateWaitForAdaptorNwFwUpdatePeer";

        public const string FSM_PREV_ASSOCIATE_WAIT_FOR_IBMCFW_UPDATE = "AssociateWaitForIBMCFwUpdate";

        /// <summary>
        /// Eighteen BiosRecovery values. Setup and Teardown write Vmedia with a lower-case m, while
        /// Stop writes VMedia, so BiosRecoverySetupVmediaLocal and BiosRecoveryStopVMediaLocal
        /// differ in case inside one flow.
        /// </summary>
        public const string FSM_PREV_BIOS_RECOVERY_BEGIN = "BiosRecoveryBegin";

        public const string FSM_PREV_BIOS_RECOVERY_CHECK_POWER_AVAILABILITY = "BiosRecoveryCheckPowerAvailability";

        public const string FSM_PREV_BIOS_RECOVERY_CLEANUP = "BiosRecoveryCleanup";

        public const string FSM_PREV_BIOS_RECOVERY_FAIL = "BiosRecoveryFail";

        public const string FSM_PREV_BIOS_RECOVERY_POWER_DEPLOY_WAIT = "BiosRecoveryPowerDeployWait";

        public const string FSM_PREV_BIOS_RECOVERY_PRE_SANITIZE = "BiosRecoveryPreSanitize";

        public const string FSM_PREV_BIOS_RECOVERY_RESET = "BiosRecoveryReset";

        public const string FSM_PREV_BIOS_RECOVERY_SANITIZE = "BiosRecoverySanitize";

        public const string FSM_PREV_BIOS_RECOVERY_SETUP_VMEDIA_LOCAL = "BiosRecoverySetupVmediaLocal";

        public const string FSM_PREV_BIOS_RECOVERY_SETUP_VMEDIA_PEER = "BiosRecoverySetupVmediaPeer";

        public const string FSM_PREV_BIOS_RECOVERY_SHUTDOWN = "BiosRecoveryShutdown";

        public const string FSM_PREV_BIOS_RECOVERY_START = "BiosRecoveryStart";

        public const string FSM_PREV_BIOS_RECOVERY_STOP_VMEDIA_LOCAL = "BiosRecoveryStopVMediaLocal";

        public const string FSM_PREV_BIOS_RECOVERY_STOP_VMEDIA_PEER = "BiosRecoveryStopVMediaPeer";

        public const string FSM_PREV_BIOS_RECOVERY_SUCCESS = "BiosRecoverySuccess";

        public const string FSM_PREV_BIOS_RECOVERY_TEARDOWN_VMEDIA_LOCAL = "BiosRecoveryTeardownVmediaLocal";

        public const string FSM_PREV_BIOS_RECOVERY_TEARDOWN_VMEDIA_PEER = "BiosRecoveryTeardownVmediaPeer";

        public const string FSM_PREV_BIOS_RECOVERY_WAIT = "BiosRecoveryWait";

        /// <summary>
        /// Four values for the session delete flow: Begin, Execute, Fail and Success. The same
        /// four-value shape recurs in ConfigSoL, DiagnosticInterrupt, HardShutdown, ResetBmc,
        /// ResetIpmi, ResetKvm, ResetMemoryErrors, SoftShutdown and UnconfigSoL. ConfigBoard,
        /// PowerCap, FlashController and updateExtUsers rename the middle step.
        /// </summary>
        public const string FSM_PREV_GARVILIA_SESSION_DELETE_BEGIN = "GarviliaSessionDeleteBegin";

        public const string FSM_PREV_GARVILIA_SESSION_DELETE_EXECUTE = "GarviliaSessionDeleteExecute";

        public const string FSM_PREV_GARVILIA_SESSION_DELETE_FAIL = "GarviliaSessionDeleteFail";

        public const string FSM_PREV_GARVILIA_SESSION_DELETE_SUCCESS = "GarviliaSessionDeleteSuccess";

        /// <summary>
        /// Eleven CmosReset values. PreSanitize and Sanitize also occur in Hardreset, Powercycle,
        /// Softreset and other flows, always behind the flow name. A test for a sanitize step must
        /// therefore list each flow's value or compare the text after the flow name.
        /// </summary>
        public const string FSM_PREV_CMOS_RESET_BEGIN = "CmosResetBegin";

        public const string FSM_PREV_CMOS_RESET_BLADE_POWER_ON = "CmosResetBladePowerOn";

        public const string FSM_PREV_CMOS_RESET_CHECK_POWER_AVAILABILITY = "CmosResetCheckPowerAvailability";

        public const string FSM_PREV_CMOS_RESET_EXECUTE = "CmosResetExecute";

        public const string FSM_PREV_CMOS_RESET_FAIL = "CmosResetFail";

        public const string FSM_PREV_CMOS_RESET_POWER_DEPLOY_WAIT = "CmosResetPowerDeployWait";

        public const string FSM_PREV_CMOS_RESET_PRE_SANITIZE = "CmosResetPreSanitize";

        public const string FSM_PREV_CMOS_RESET_RECONFIG_BIOS = "CmosResetReconfigBios";

        public const string FSM_PREV_CMOS_RESET_RECONFIG_UUID = "CmosResetReconfigUuid";

        public const string FSM_PREV_CMOS_RESET_SANITIZE = "CmosResetSanitize";

        public const string FSM_PREV_CMOS_RESET_SUCCESS = "CmosResetSuccess";

        /// <summary>
        /// ConfigBoard's middle step is ConfigMemoryPolicy rather than Execute, so its value reads
        /// ConfigBoardConfigMemoryPolicy, with Config appearing twice.
        /// </summary>
        public const string FSM_PREV_CONFIG_BOARD_BEGIN = "ConfigBoardBegin";

        public const string FSM_PREV_CONFIG_BOARD_CONFIG_MEMORY_POLICY = "ConfigBoardConfigMemoryPolicy";

        public const string FSM_PREV_CONFIG_BOARD_FAIL = "ConfigBoardFail";

        public const string FSM_PREV_CONFIG_BOARD_SUCCESS = "ConfigBoardSuccess";

        public const string FSM_PREV_CONFIG_SO_LBEGIN = "ConfigSoLBegin";

        public const string FSM_PREV_CONFIG_SO_LEXECUTE = "ConfigSoLExecute";

        public const string FSM_PREV_CONFIG_SO_LFAIL = "ConfigSoLFail";

        public const string FSM_PREV_CONFIG_SO_LSUCCESS = "ConfigSoLSuccess";

        /// <summary>
        /// Twelve Decommission values. DecommissionPrecleanupPortConfig has no Local or Peer form,
        /// unlike the two CleanupPortConfig values. Its lower-case c keeps it out of a
        /// case-sensitive search for CleanupPortConfig.
        /// </summary>
        public const string FSM_PREV_DECOMMISSION_BEGIN = "DecommissionBegin";

        public const string FSM_PREV_DECOMMISSION_CLEANUP_GARVILIA = "DecommissionCleanupGARVILIA";

        public const string FSM_PREV_DECOMMISSION_CLEANUP_PORT_CONFIG_LOCAL = "DecommissionCleanupPortConfigLocal";

        public const string FSM_PREV_DECOMMISSION_CLEANUP_PORT_CONFIG_PEER = "DecommissionCleanupPortConfigPeer";

        public const string FSM_PREV_DECOMMISSION_EXECUTE = "DecommissionExecute";

        public const string FSM_PREV_DECOMMISSION_FAIL = "DecommissionFail";

        public const string FSM_PREV_DECOMMISSION_PRECLEANUP_PORT_CONFIG = "DecommissionPrecleanupPortConfig";

        public const string FSM_PREV_DECOMMISSION_STOP_VMEDIA_LOCAL = "DecommissionStopVMediaLocal";

        public const string FSM_PREV_DECOMMISSION_STOP_VMEDIA_PEER = "DecommissionStopVMediaPeer";

        public const string FSM_PREV_DECOMMISSION_SUCCESS = "DecommissionSuccess";

        public const string FSM_PREV_DECOMMISSION_UNCONFIG_EXT_MGMT_GW = "DecommissionUnconfigExtMgmtGw";

        public const string FSM_PREV_DECOMMISSION_UNCONFIG_EXT_MGMT_RULES = "DecommissionUnconfigExtMgmtRules";

        public const string FSM_PREV_DIAGNOSTIC_INTERRUPT_BEGIN = "DiagnosticInterruptBegin";

        public const string FSM_PREV_DIAGNOSTIC_INTERRUPT_EXECUTE = "DiagnosticInterruptExecute";

        public const string FSM_PREV_DIAGNOSTIC_INTERRUPT_FAIL = "DiagnosticInterruptFail";

        public const string FSM_PREV_DIAGNOSTIC_INTERRUPT_SUCCESS = "DiagnosticInterruptSuccess";

        /// <summary>
        /// Disassociate has Unconfig values where Associate has Config ones, for example
        /// AssociateConfigSoL beside DisassociateUnconfigSoL. It also has scrub steps, such as
        /// DisassociateOobDiskScrub and DisassociatePnuOSScrub, with no Associate counterpart.
        /// </summary>
        public const string FSM_PREV_DISASSOCIATE_BEGIN = "DisassociateBegin";

        public const string FSM_PREV_DISASSOCIATE_BIOS_POST_COMPLETION = "DisassociateBiosPostCompletion";

        public const string FSM_PREV_DISASSOCIATE_BMC_CONFIG_PNU_OS = "DisassociateBmcConfigPnuOS";

        public const string FSM_PREV_DISASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL = "DisassociateBmcPreconfigPnuOSLocal";

        public const string FSM_PREV_DISASSOCIATE_BMC_PRECONFIG_PNU_OSPEER = "DisassociateBmcPreconfigPnuOSPeer";

        public const string FSM_PREV_DISASSOCIATE_BMC_UNCONFIG_PNU_OS = "DisassociateBmcUnconfigPnuOS";

        public const string FSM_PREV_DISASSOCIATE_BOOT_PNUOS = "DisassociateBootPnuos";

        public const string FSM_PREV_DISASSOCIATE_BOOT_WAIT = "DisassociateBootWait";

        public const string FSM_PREV_DISASSOCIATE_CHECK_POWER_AVAILABILITY = "DisassociateCheckPowerAvailability";

        public const string FSM_PREV_DISASSOCIATE_CONFIG_BIOS = "DisassociateConfigBios";

        public const string FSM_PREV_DISASSOCIATE_CONFIG_FLEX_FLASH_SCRUB = "DisassociateConfigFlexFlashScrub";

        public const string FSM_PREV_DISASSOCIATE_CONFIG_KVM_MGMT_DEFAULT_SETTING = "DisassociateConfigKvmMgmtDefaultSetting";

        public const string FSM_PREV_DISASSOCIATE_CONFIG_USER_ACCESS = "DisassociateConfigUserAccess";

        public const string FSM_PREV_DISASSOCIATE_DEASSERT_RESET_BYPASS = "DisassociateDeassertResetBypass";

        public const string FSM_PREV_DISASSOCIATE_FAIL = "DisassociateFail";

        public const string FSM_PREV_DISASSOCIATE_HAG_PNU_OSCONNECT = "DisassociateHagPnuOSConnect";

        public const string FSM_PREV_DISASSOCIATE_HAG_PNU_OSDISCONNECT = "DisassociateHagPnuOSDisconnect";

        public const string FSM_PREV_DISASSOCIATE_HANDLE_POOLING = "DisassociateHandlePooling";

        public const string FSM_PREV_DISASSOCIATE_NIC_CONFIG_PNU_OSLOCAL = "DisassociateNicConfigPnuOSLocal";

        public const string FSM_PREV_DISASSOCIATE_NIC_CONFIG_PNU_OSPEER = "DisassociateNicConfigPnuOSPeer";

        public const string FSM_PREV_DISASSOCIATE_NIC_UNCONFIG_HOST_OSLOCAL = "DisassociateNicUnconfigHostOSLocal";

        public const string FSM_PREV_DISASSOCIATE_NIC_UNCONFIG_HOST_OSPEER = "DisassociateNicUnconfigHostOSPeer";

        public const string FSM_PREV_DISASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL = "DisassociateNicUnconfigPnuOSLocal";

        public const string FSM_PREV_DISASSOCIATE_NIC_UNCONFIG_PNU_OSPEER = "DisassociateNicUnconfigPnuOSPeer";

        public const string FSM_PREV_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_LOCAL = "DisassociateNicUnconfigServiceInfraLocal";

        public const string FSM_PREV_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_PEER = "DisassociateNicUnconfigServiceInfraPeer";

        public const string FSM_PREV_DISASSOCIATE_OOB_DISK_SCRUB = "DisassociateOobDiskScrub";

        public const string FSM_PREV_DISASSOCIATE_PNU_OSCATALOG = "DisassociatePnuOSCatalog";

        public const string FSM_PREV_DISASSOCIATE_PNU_OSIDENT = "DisassociatePnuOSIdent";

        public const string FSM_PREV_DISASSOCIATE_PNU_OSPOLICY = "DisassociatePnuOSPolicy";

        public const string FSM_PREV_DISASSOCIATE_PNU_OSSCRUB = "DisassociatePnuOSScrub";

        public const string FSM_PREV_DISASSOCIATE_PNU_OSSELF_TEST = "DisassociatePnuOSSelfTest";

        public const string FSM_PREV_DISASSOCIATE_PNU_OSUNCONFIG = "DisassociatePnuOSUnconfig";

        public const string FSM_PREV_DISASSOCIATE_PNU_OSVALIDATE = "DisassociatePnuOSValidate";

        public const string FSM_PREV_DISASSOCIATE_POWER_DEPLOY_WAIT = "DisassociatePowerDeployWait";

        public const string FSM_PREV_DISASSOCIATE_POWER_ON = "DisassociatePowerOn";

        public const string FSM_PREV_DISASSOCIATE_PRE_SANITIZE = "DisassociatePreSanitize";

        public const string FSM_PREV_DISASSOCIATE_RESET_SECURE_BOOT_CONFIG = "DisassociateResetSecureBootConfig";

        public const string FSM_PREV_DISASSOCIATE_SANITIZE = "DisassociateSanitize";

        public const string FSM_PREV_DISASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT = "DisassociateSerialDebugPnuOSConnect";

        public const string FSM_PREV_DISASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT = "DisassociateSerialDebugPnuOSDisconnect";

        public const string FSM_PREV_DISASSOCIATE_SHUTDOWN = "DisassociateShutdown";

        public const string FSM_PREV_DISASSOCIATE_SOL_REDIRECT_DISABLE = "DisassociateSolRedirectDisable";

        public const string FSM_PREV_DISASSOCIATE_SOL_REDIRECT_ENABLE = "DisassociateSolRedirectEnable";

        public const string FSM_PREV_DISASSOCIATE_SUCCESS = "DisassociateSuccess";

        public const string FSM_PREV_DISASSOCIATE_SW_CONFIG_PNU_OSLOCAL = "DisassociateSwConfigPnuOSLocal";

        public const string FSM_PREV_DISASSOCIATE_SW_CONFIG_PNU_OSPEER = "DisassociateSwConfigPnuOSPeer";

        public const string FSM_PREV_DISASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL = "DisassociateSwConfigPortNivLocal";

        public const string FSM_PREV_DISASSOCIATE_SW_CONFIG_PORT_NIV_PEER = "DisassociateSwConfigPortNivPeer";

        public const string FSM_PREV_DISASSOCIATE_SW_UNCONFIG_HOST_OSLOCAL = "DisassociateSwUnconfigHostOSLocal";

        public const string FSM_PREV_DISASSOCIATE_SW_UNCONFIG_HOST_OSPEER = "DisassociateSwUnconfigHostOSPeer";

        public const string FSM_PREV_DISASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL = "DisassociateSwUnconfigPnuOSLocal";

        public const string FSM_PREV_DISASSOCIATE_SW_UNCONFIG_PNU_OSPEER = "DisassociateSwUnconfigPnuOSPeer";

        public const string FSM_PREV_DISASSOCIATE_UNCONFIG_BIOS = "DisassociateUnconfigBios";

        public const string FSM_PREV_DISASSOCIATE_UNCONFIG_GARVILIA_VMEDIA = "DisassociateUnconfigGarviliaVMedia";

        public const string FSM_PREV_DISASSOCIATE_UNCONFIG_EXT_MGMT_GW = "DisassociateUnconfigExtMgmtGw";

        public const string FSM_PREV_DISASSOCIATE_UNCONFIG_EXT_MGMT_RULES = "DisassociateUnconfigExtMgmtRules";

        public const string FSM_PREV_DISASSOCIATE_UNCONFIG_FLEX_FLASH = "DisassociateUnconfigFlexFlash";

        public const string FSM_PREV_DISASSOCIATE_UNCONFIG_SO_L = "DisassociateUnconfigSoL";

        public const string FSM_PREV_DISASSOCIATE_UNCONFIG_UUID = "DisassociateUnconfigUuid";

        public const string FSM_PREV_DISASSOCIATE_VERIFY_FC_ZONE_CONFIG = "DisassociateVerifyFcZoneConfig";

        /// <summary>
        /// Twenty-one Discover values. These step names are a separate vocabulary from the
        /// DISCOVERY_ values above: DiscoverFail and the text failed never compare equal.
        /// </summary>
        public const string FSM_PREV_DISCOVER_BEGIN = "DiscoverBegin";

        public const string FSM_PREV_DISCOVER_BIOS_POST_COMPLETION = "DiscoverBiosPostCompletion";

        public const string FSM_PREV_DISCOVER_BLADE_BOOT_WAIT = "DiscoverBladeBootWait";

        public const string FSM_PREV_DISCOVER_BMC_CONFIG_PNU_OS = "DiscoverBmcConfigPnuOS";

        public const string FSM_PREV_DISCOVER_BMC_FACTORY_RESET = "DiscoverBmcFactoryReset";

        public const string FSM_PREV_DISCOVER_BMC_INVENTORY = "DiscoverBmcInventory";

        public const string FSM_PREV_DISCOVER_BMC_SHUTDOWN_DISCOVERED = "DiscoverBmcShutdownDiscovered";

        public const string FSM_PREV_DISCOVER_BOOT_PNUOS = "DiscoverBootPnuos";

        public const string FSM_PREV_DISCOVER_GARVILIA_PRESENCE = "DiscoverGarviliaPresence";

        public const string FSM_PREV_DISCOVER_CLEANUP_NIC_CONFIG_LOCAL = "DiscoverCleanupNicConfigLocal";

        public const string FSM_PREV_DISCOVER_CLEANUP_NIC_CONFIG_PEER = "DiscoverCleanupNicConfigPeer";

        public const string FSM_PREV_DISCOVER_CONFIG_USER_ACCESS = "DiscoverConfigUserAccess";

        public const string FSM_PREV_DISCOVER_FAIL = "DiscoverFail";

        public const string FSM_PREV_DISCOVER_HANDLE_POOLING = "DiscoverHandlePooling";

        public const string FSM_PREV_DISCOVER_PRE_SANITIZE = "DiscoverPreSanitize";

        /// <summary>
        /// DiscoverReadSmbios writes Smbios with a lower-case b, while the TPM flow has
        /// clearTPMReadSmBios with a capital B. One case-sensitive suffix cannot match both read
        /// steps.
        /// </summary>
        public const string FSM_PREV_DISCOVER_READ_SMBIOS = "DiscoverReadSmbios";

        public const string FSM_PREV_DISCOVER_SANITIZE = "DiscoverSanitize";

        public const string FSM_PREV_DISCOVER_SUCCESS = "DiscoverSuccess";

        public const string FSM_PREV_DISCOVER_UNCONFIG_GARVILIA_VMEDIA = "DiscoverUnconfigGarviliaVMedia";

        public const string FSM_PREV_DISCOVER_UNCONFIG_EXT_MGMT_GW = "DiscoverUnconfigExtMgmtGw";

        public const string FSM_PREV_DISCOVER_UNCONFIG_EXT_MGMT_RULES = "DiscoverUnconfigExtMgmtRules";

        /// <summary>
        /// Nine DiskZoningInventory values. The flow has both BootHost and BootWait, the same pair
        /// that appears in Associate and OobStorageAdminConfig.
        /// </summary>
        public const string FSM_PREV_DISK_ZONING_INVENTORY_BEGIN = "DiskZoningInventoryBegin";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_BOOT_HOST = "DiskZoningInventoryBootHost";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_BOOT_WAIT = "DiskZoningInventoryBootWait";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_FAIL = "DiskZoningInventoryFail";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_PRE_SANITIZE = "DiskZoningInventoryPreSanitize";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_SANITIZE = "DiskZoningInventorySanitize";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_SHUTDOWN = "DiskZoningInventoryShutdown";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_STORAGE_INVENTORY = "DiskZoningInventoryStorageInventory";

        public const string FSM_PREV_DISK_ZONING_INVENTORY_SUCCESS = "DiskZoningInventorySuccess";

        /// <summary>
        /// Seven values for the secure boot flow. Its UpdateRequest, PollUpdateStatus and Activate
        /// steps sit apart from the BIOS flows, so BIOS update checks do not cover them.
        /// </summary>
        public const string FSM_PREV_ENABLE_GARVILIA_SECURE_BOOT_ACTIVATE = "EnableGarviliaSecureBootActivate";

        public const string FSM_PREV_ENABLE_GARVILIA_SECURE_BOOT_BEGIN = "EnableGarviliaSecureBootBegin";

        public const string FSM_PREV_ENABLE_GARVILIA_SECURE_BOOT_FAIL = "EnableGarviliaSecureBootFail";

        public const string FSM_PREV_ENABLE_GARVILIA_SECURE_BOOT_POLL_UPDATE_STATUS = "EnableGarviliaSecureBootPollUpdateStatus";

        public const string FSM_PREV_ENABLE_GARVILIA_SECURE_BOOT_RESET = "EnableGarviliaSecureBootReset";

        public const string FSM_PREV_ENABLE_GARVILIA_SECURE_BOOT_SUCCESS = "EnableGarviliaSecureBootSuccess";

        public const string FSM_PREV_ENABLE_GARVILIA_SECURE_BOOT_UPDATE_REQUEST = "EnableGarviliaSecureBootUpdateRequest";

        /// <summary>
        /// Four FlashController values. UpdateFlashLife takes the place that Execute holds in the
        /// other four-value flows.
        /// </summary>
        public const string FSM_PREV_FLASH_CONTROLLER_BEGIN = "FlashControllerBegin";

        public const string FSM_PREV_FLASH_CONTROLLER_FAIL = "FlashControllerFail";

        public const string FSM_PREV_FLASH_CONTROLLER_SUCCESS = "FlashControllerSuccess";

        public const string FSM_PREV_FLASH_CONTROLLER_UPDATE_FLASH_LIFE = "FlashControllerUpdateFlashLife";

        /// <summary>
        /// FwUpgrade repeats much of the Associate step list under its own prefix, but it has no
        /// host OS steps such as HostOSConfig or BootHost. Removing the prefixes Associate and
        /// FwUpgrade lets the two step lists be compared side by side.
        /// </summary>
        public const string FSM_PREV_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_LOCAL = "FwUpgradeActivateAdaptorNwFwLocal";

        public const string FSM_PREV_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_PEER = "FwUpgradeActivateAdaptorNwFwPeer";

        public const string FSM_PREV_FW_UPGRADE_ACTIVATE_BIOS = "FwUpgradeActivateBios";

        public const string FSM_PREV_FW_UPGRADE_ACTIVATE_IBMCFW = "FwUpgradeActivateIBMCFw";

        public const string FSM_PREV_FW_UPGRADE_BEGIN = "FwUpgradeBegin";

        public const string FSM_PREV_FW_UPGRADE_BIOS_IMG_UPDATE = "FwUpgradeBiosImgUpdate";

        public const string FSM_PREV_FW_UPGRADE_BIOS_POST_COMPLETION = "FwUpgradeBiosPostCompletion";

        public const string FSM_PREV_FW_UPGRADE_BLADE_POWER_OFF = "FwUpgradeBladePowerOff";

        public const string FSM_PREV_FW_UPGRADE_BMC_CONFIG_PNU_OS = "FwUpgradeBmcConfigPnuOS";

        public const string FSM_PREV_FW_UPGRADE_BMC_PRECONFIG_PNU_OSLOCAL = "FwUpgradeBmcPreconfigPnuOSLocal";

        public const string FSM_PREV_FW_UPGRADE_BMC_PRECONFIG_PNU_OSPEER = "FwUpgradeBmcPreconfigPnuOSPeer";

        public const string FSM_PREV_FW_UPGRADE_BMC_UNCONFIG_PNU_OS = "FwUpgradeBmcUnconfigPnuOS";

        public const string FSM_PREV_FW_UPGRADE_BOOT_PNUOS = "FwUpgradeBootPnuos";

        public const string FSM_PREV_FW_UPGRADE_BOOT_WAIT = "FwUpgradeBootWait";

        public const string FSM_PREV_FW_UPGRADE_CHECK_POWER_AVAILABILITY = "FwUpgradeCheckPowerAvailability";

        public const string FSM_PREV_FW_UPGRADE_CALRANEX_OSOPEN_GATE = "FwUpgradeCalranexOSOpenGate";

        public const string FSM_PREV_FW_UPGRADE_CLEAR_BIOS_UPDATE = "FwUpgradeClearBiosUpdate";

        public const string FSM_PREV_FW_UPGRADE_COPY_REMOTE = "FwUpgradeCopyRemote";

        public const string FSM_PREV_FW_UPGRADE_DEASSERT_RESET_BYPASS = "FwUpgradeDeassertResetBypass";

        public const string FSM_PREV_FW_UPGRADE_DELETE_CURL_DOWNLOADED_IMAGES = "FwUpgradeDeleteCurlDownloadedImages";

        public const string FSM_PREV_FW_UPGRADE_DELETE_IMAGES_REMOTE = "FwUpgradeDeleteImagesRemote";

        public const string FSM_PREV_FW_UPGRADE_DOWNLOAD_IMAGES = "FwUpgradeDownloadImages";

        public const string FSM_PREV_FW_UPGRADE_FAIL = "FwUpgradeFail";

        public const string FSM_PREV_FW_UPGRADE_GRAPHICS_IMAGE_UPDATE = "FwUpgradeGraphicsImageUpdate";

        public const string FSM_PREV_FW_UPGRADE_HAG_PNU_OSCONNECT = "FwUpgradeHagPnuOSConnect";

        public const string FSM_PREV_FW_UPGRADE_HAG_PNU_OSDISCONNECT = "FwUpgradeHagPnuOSDisconnect";

        public const string FSM_PREV_FW_UPGRADE_HBA_IMG_UPDATE = "FwUpgradeHbaImgUpdate";

        public const string FSM_PREV_FW_UPGRADE_LOCAL_DISK_FW_UPDATE = "FwUpgradeLocalDiskFwUpdate";

        public const string FSM_PREV_FW_UPGRADE_NIC_CONFIG_PNU_OSLOCAL = "FwUpgradeNicConfigPnuOSLocal";

        public const string FSM_PREV_FW_UPGRADE_NIC_CONFIG_PNU_OSPEER = "FwUpgradeNicConfigPnuOSPeer";

        public const string FSM_PREV_FW_UPGRADE_NIC_IMG_UPDATE = "FwUpgradeNicImgUpdate";

        public const string FSM_PREV_FW_UPGRADE_NIC_UNCONFIG_PNU_OSLOCAL = "FwUpgradeNicUnconfigPnuOSLocal";

        public const string FSM_PREV_FW_UPGRADE_NIC_UNCONFIG_PNU_OSPEER = "FwUpgradeNicUnconfigPnuOSPeer";

        public const string FSM_PREV_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS = "FwUpgradeOobPollSasExpanderActivateStatus";

        public const string FSM_PREV_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS = "FwUpgradeOobPollSasExpanderUpdateStatus";

        public const string FSM_PREV_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_ACTIVATE = "FwUpgradeOobSasExpanderImgActivate";

        public const string FSM_PREV_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_UPDATE = "FwUpgradeOobSasExpanderImgUpdate";

        public const string FSM_PREV_FW_UPGRADE_OOB_STORAGE_INVENTORY = "FwUpgradeOobStorageInventory";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSCATALOG = "FwUpgradePnuOSCatalog";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSCONFIG = "FwUpgradePnuOSConfig";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSIDENT = "FwUpgradePnuOSIdent";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSINVENTORY = "FwUpgradePnuOSInventory";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSPOLICY = "FwUpgradePnuOSPolicy";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSSELF_TEST = "FwUpgradePnuOSSelfTest";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSUNLOAD_DRIVERS = "FwUpgradePnuOSUnloadDrivers";

        public const string FSM_PREV_FW_UPGRADE_PNU_OSVALIDATE = "FwUpgradePnuOSValidate";

        public const string FSM_PREV_FW_UPGRADE_POLL_BIOS_ACTIVATE_STATUS = "FwUpgradePollBiosActivateStatus";

        public const string FSM_PREV_FW_UPGRADE_POLL_BIOS_UPDATE_STATUS = "FwUpgradePollBiosUpdateStatus";

        public const string FSM_PREV_FW_UPGRADE_POLL_BOARD_CTRL_POWER_CYCLE = "FwUpgradePollBoardCtrlPowerCycle";

        public const string FSM_PREV_FW_UPGRADE_POLL_BOARD_CTRL_UPDATE_STATUS = "FwUpgradePollBoardCtrlUpdateStatus";

        public const string FSM_PREV_FW_UPGRADE_POLL_CLEAR_BIOS_UPDATE_STATUS = "FwUpgradePollClearBiosUpdateStatus";

        public const string FSM_PREV_FW_UPGRADE_POWER_CYCLE_BOARD = "FwUpgradePowerCycleBoard";

        public const string FSM_PREV_FW_UPGRADE_POWER_DEPLOY_WAIT = "FwUpgradePowerDeployWait";

        public const string FSM_PREV_FW_UPGRADE_POWER_ON = "FwUpgradePowerOn";

        public const string FSM_PREV_FW_UPGRADE_PRE_SANITIZE = "FwUpgradePreSanitize";

        public const string FSM_PREV_FW_UPGRADE_RESET_IBMC = "FwUpgradeResetIBMC";

        public const string FSM_PREV_FW_UPGRADE_SANITIZE = "FwUpgradeSanitize";

        public const string FSM_PREV_FW_UPGRADE_SAS_EXPANDER_IMG_UPDATE = "FwUpgradeSasExpanderImgUpdate";

        public const string FSM_PREV_FW_UPGRADE_SERIAL_DEBUG_PNU_OSCONNECT = "FwUpgradeSerialDebugPnuOSConnect";

        public const string FSM_PREV_FW_UPGRADE_SERIAL_DEBUG_PNU_OSDISCONNECT = "FwUpgradeSerialDebugPnuOSDisconnect";

        /// <summary>
        /// FwUpgradeShutdown has no Associate counterpart. The power-off step the two flows share
        /// is BladePowerOff.
        /// </summary>
        public const string FSM_PREV_FW_UPGRADE_SHUTDOWN = "FwUpgradeShutdown";

        public const string FSM_PREV_FW_UPGRADE_SOL_REDIRECT_DISABLE = "FwUpgradeSolRedirectDisable";

        public const string FSM_PREV_FW_UPGRADE_SOL_REDIRECT_ENABLE = "FwUpgradeSolRedirectEnable";

        public const string FSM_PREV_FW_UPGRADE_STORAGE_CTLR_IMG_UPDATE = "FwUpgradeStorageCtlrImgUpdate";

        public const string FSM_PREV_FW_UPGRADE_SUCCESS = "FwUpgradeSuccess";

        public const string FSM_PREV_FW_UPGRADE_SW_CONFIG_PNU_OSLOCAL = "FwUpgradeSwConfigPnuOSLocal";

        public const string FSM_PREV_FW_UPGRADE_SW_CONFIG_PNU_OSPEER = "FwUpgradeSwConfigPnuOSPeer";

        public const string FSM_PREV_FW_UPGRADE_SW_CONFIG_PORT_NIV_LOCAL = "FwUpgradeSwConfigPortNivLocal";

        public const string FSM_PREV_FW_UPGRADE_SW_CONFIG_PORT_NIV_PEER = "FwUpgradeSwConfigPortNivPeer";

        public const string FSM_PREV_FW_UPGRADE_SW_UNCONFIG_PNU_OSLOCAL = "FwUpgradeSwUnconfigPnuOSLocal";

        public const string FSM_PREV_FW_UPGRADE_SW_UNCONFIG_PNU_OSPEER = "FwUpgradeSwUnconfigPnuOSPeer";

        public const string FSM_PREV_FW_UPGRADE_UNCONFIG_GARVILIA_VMEDIA = "FwUpgradeUnconfigGarviliaVMedia";

        public const string FSM_PREV_FW_UPGRADE_UNCONFIG_EXT_MGMT_GW = "FwUpgradeUnconfigExtMgmtGw";

        public const string FSM_PREV_FW_UPGRADE_UNCONFIG_EXT_MGMT_RULES = "FwUpgradeUnconfigExtMgmtRules";

        public const string FSM_PREV_FW_UPGRADE_UNLOCK_FIRMWARE_IMAGE = "FwUpgradeUnlockFirmwareImage";

        public const string FSM_PREV_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_LOCAL = "FwUpgradeUpdateAdaptorNwFwLocal";

        public const string FSM_PREV_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_PEER = "FwUpgradeUpdateAdaptorNwFwPeer";

        public const string FSM_PREV_FW_UPGRADE_UPDATE_BIOS_REQUEST = "FwUpgradeUpdateBiosRequest";

        public const string FSM_PREV_FW_UPGRADE_UPDATE_BOARD_CTRL_REQUEST = "FwUpgradeUpdateBoardCtrlRequest";

        public const string FSM_PREV_FW_UPGRADE_UPDATE_IBMCFW = "FwUpgradeUpdateIBMCFw";

        public const string FSM_PREV_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL = "FwUpgradeWaitForAdaptorNwFwUpdateLocal";

        public const string FSM_PREV_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER = "FwUpgradeWaitForAdaptorNwFwUpdatePeer";

        public const string FSM_PREV_FW_UPGRADE_WAIT_FOR_IBMCFW_UPDATE = "FwUpgradeWaitForIBMCFwUpdate";

        /// <summary>
        /// HardShutdown capitalises Shutdown, while Hardreset writes reset in lower case.
        /// StartsWith("Hard") matches both flows, and only the full flow name separates them.
        /// </summary>
        public const string FSM_PREV_HARD_SHUTDOWN_BEGIN = "HardShutdownBegin";

        public const string FSM_PREV_HARD_SHUTDOWN_EXECUTE = "HardShutdownExecute";

        public const string FSM_PREV_HARD_SHUTDOWN_FAIL = "HardShutdownFail";

        public const string FSM_PREV_HARD_SHUTDOWN_SUCCESS = "HardShutdownSuccess";

        /// <summary>
        /// Eight Hardreset values. Powercycle and Softreset use the same eight step names after
        /// their own prefix, so a step table for one of these flows carries over to the others by
        /// changing the prefix.
        /// </summary>
        public const string FSM_PREV_HARDRESET_BEGIN = "HardresetBegin";

        public const string FSM_PREV_HARDRESET_CHECK_POWER_AVAILABILITY = "HardresetCheckPowerAvailability";

        public const string FSM_PREV_HARDRESET_EXECUTE = "HardresetExecute";

        public const string FSM_PREV_HARDRESET_FAIL = "HardresetFail";

        public const string FSM_PREV_HARDRESET_POWER_DEPLOY_WAIT = "HardresetPowerDeployWait";

        public const string FSM_PREV_HARDRESET_PRE_SANITIZE = "HardresetPreSanitize";

        public const string FSM_PREV_HARDRESET_SANITIZE = "HardresetSanitize";

        public const string FSM_PREV_HARDRESET_SUCCESS = "HardresetSuccess";

        /// <summary>
        /// Fourteen OobStorageAdminConfig values. TearDownVMedia here has a capital D, while
        /// BiosRecovery writes TeardownVmedia, so the two tear-down steps differ in two letters'
        /// case.
        /// </summary>
        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_BEGIN = "OobStorageAdminConfigBegin";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_BOOT_HOST = "OobStorageAdminConfigBootHost";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_BOOT_WAIT = "OobStorageAdminConfigBootWait";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_CHECK_POWER_AVAILABILITY = "OobStorageAdminConfigCheckPowerAvailability";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_FAIL = "OobStorageAdminConfigFail";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_CONFIG = "OobStorageAdminConfigOobStorageConfig";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_INVENTORY = "OobStorageAdminConfigOobStorageInventory";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_POWER_DEPLOY_WAIT = "OobStorageAdminConfigPowerDeployWait";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_PRE_SANITIZE = "OobStorageAdminConfigPreSanitize";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_SANITIZE = "OobStorageAdminConfigSanitize";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_SHUTDOWN = "OobStorageAdminConfigShutdown";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_SUCCESS = "OobStorageAdminConfigSuccess";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_LOCAL = "OobStorageAdminConfigTearDownVMediaLocal";

        public const string FSM_PREV_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_PEER = "OobStorageAdminConfigTearDownVMediaPeer";

        /// <summary>
        /// Four PowerCap values. Config is the middle step, and StartsWith("Power") also matches
        /// the Powercycle values that follow.
        /// </summary>
        public const string FSM_PREV_POWER_CAP_BEGIN = "PowerCapBegin";

        public const string FSM_PREV_POWER_CAP_CONFIG = "PowerCapConfig";

        public const string FSM_PREV_POWER_CAP_FAIL = "PowerCapFail";

        public const string FSM_PREV_POWER_CAP_SUCCESS = "PowerCapSuccess";

        public const string FSM_PREV_POWERCYCLE_BEGIN = "PowercycleBegin";

        public const string FSM_PREV_POWERCYCLE_CHECK_POWER_AVAILABILITY = "PowercycleCheckPowerAvailability";

        public const string FSM_PREV_POWERCYCLE_EXECUTE = "PowercycleExecute";

        public const string FSM_PREV_POWERCYCLE_FAIL = "PowercycleFail";

        public const string FSM_PREV_POWERCYCLE_POWER_DEPLOY_WAIT = "PowercyclePowerDeployWait";

        public const string FSM_PREV_POWERCYCLE_PRE_SANITIZE = "PowercyclePreSanitize";

        public const string FSM_PREV_POWERCYCLE_SANITIZE = "PowercycleSanitize";

        public const string FSM_PREV_POWERCYCLE_SUCCESS = "PowercycleSuccess";

        public const string FSM_PREV_RESET_BMC_BEGIN = "ResetBmcBegin";

        public const string FSM_PREV_RESET_BMC_EXECUTE = "ResetBmcExecute";

        public const string FSM_PREV_RESET_BMC_FAIL = "ResetBmcFail";

        public const string FSM_PREV_RESET_BMC_SUCCESS = "ResetBmcSuccess";

        public const string FSM_PREV_RESET_IPMI_BEGIN = "ResetIpmiBegin";

        public const string FSM_PREV_RESET_IPMI_EXECUTE = "ResetIpmiExecute";

        public const string FSM_PREV_RESET_IPMI_FAIL = "ResetIpmiFail";

        public const string FSM_PREV_RESET_IPMI_SUCCESS = "ResetIpmiSuccess";

        public const string FSM_PREV_RESET_KVM_BEGIN = "ResetKvmBegin";

        public const string FSM_PREV_RESET_KVM_EXECUTE = "ResetKvmExecute";

        public const string FSM_PREV_RESET_KVM_FAIL = "ResetKvmFail";

        public const string FSM_PREV_RESET_KVM_SUCCESS = "ResetKvmSuccess";

        public const string FSM_PREV_RESET_MEMORY_ERRORS_BEGIN = "ResetMemoryErrorsBegin";

        public const string FSM_PREV_RESET_MEMORY_ERRORS_EXECUTE = "ResetMemoryErrorsExecute";

        public const string FSM_PREV_RESET_MEMORY_ERRORS_FAIL = "ResetMemoryErrorsFail";

        public const string FSM_PREV_RESET_MEMORY_ERRORS_SUCCESS = "ResetMemoryErrorsSuccess";

        /// <summary>
        /// Seven ServiceInfraDeploy values: Begin, Fail, Success and Local and Peer forms of
        /// NicConfig and SwConfig. ServiceInfraWithdraw below mirrors them with NicUnConfig and
        /// SwUnConfig, whose capital C differs from the Unconfig spelling used by the other flows.
        /// </summary>
        public const string FSM_PREV_SERVICE_INFRA_DEPLOY_BEGIN = "ServiceInfraDeployBegin";

        public const string FSM_PREV_SERVICE_INFRA_DEPLOY_FAIL = "ServiceInfraDeployFail";

        public const string FSM_PREV_SERVICE_INFRA_DEPLOY_NIC_CONFIG_LOCAL = "ServiceInfraDeployNicConfigLocal";

        public const string FSM_PREV_SERVICE_INFRA_DEPLOY_NIC_CONFIG_PEER = "ServiceInfraDeployNicConfigPeer";

        public const string FSM_PREV_SERVICE_INFRA_DEPLOY_SUCCESS = "ServiceInfraDeploySuccess";

        public const string FSM_PREV_SERVICE_INFRA_DEPLOY_SW_CONFIG_LOCAL = "ServiceInfraDeploySwConfigLocal";

        public const string FSM_PREV_SERVICE_INFRA_DEPLOY_SW_CONFIG_PEER = "ServiceInfraDeploySwConfigPeer";

        public const string FSM_PREV_SERVICE_INFRA_WITHDRAW_BEGIN = "ServiceInfraWithdrawBegin";

        public const string FSM_PREV_SERVICE_INFRA_WITHDRAW_FAIL = "ServiceInfraWithdrawFail";

        public const string FSM_PREV_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_LOCAL = "ServiceInfraWithdrawNicUnConfigLocal";

        public const string FSM_PREV_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_PEER = "ServiceInfraWithdrawNicUnConfigPeer";

        public const string FSM_PREV_SERVICE_INFRA_WITHDRAW_SUCCESS = "ServiceInfraWithdrawSuccess";

        public const string FSM_PREV_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_LOCAL = "ServiceInfraWithdrawSwUnConfigLocal";

        public const string FSM_PREV_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_PEER = "ServiceInfraWithdrawSwUnConfigPeer";

        public const string FSM_PREV_SOFT_SHUTDOWN_BEGIN = "SoftShutdownBegin";

        public const string FSM_PREV_SOFT_SHUTDOWN_EXECUTE = "SoftShutdownExecute";

        public const string FSM_PREV_SOFT_SHUTDOWN_FAIL = "SoftShutdownFail";

        public const string FSM_PREV_SOFT_SHUTDOWN_SUCCESS = "SoftShutdownSuccess";

        public const string FSM_PREV_SOFTRESET_BEGIN = "SoftresetBegin";

        public const string FSM_PREV_SOFTRESET_CHECK_POWER_AVAILABILITY = "SoftresetCheckPowerAvailability";

        public const string FSM_PREV_SOFTRESET_EXECUTE = "SoftresetExecute";

        public const string FSM_PREV_SOFTRESET_FAIL = "SoftresetFail";

        public const string FSM_PREV_SOFTRESET_POWER_DEPLOY_WAIT = "SoftresetPowerDeployWait";

        public const string FSM_PREV_SOFTRESET_PRE_SANITIZE = "SoftresetPreSanitize";

        public const string FSM_PREV_SOFTRESET_SANITIZE = "SoftresetSanitize";

        public const string FSM_PREV_SOFTRESET_SUCCESS = "SoftresetSuccess";

        /// <summary>
        /// Five SwConnUpd values. A and B are single letters used as step names, so code that reads
        /// the step from the text gets a one-character suffix.
        /// </summary>
        public const string FSM_PREV_SW_CONN_UPD_A = "SwConnUpdA";

        public const string FSM_PREV_SW_CONN_UPD_B = "SwConnUpdB";

        public const string FSM_PREV_SW_CONN_UPD_BEGIN = "SwConnUpdBegin";

        public const string FSM_PREV_SW_CONN_UPD_FAIL = "SwConnUpdFail";

        public const string FSM_PREV_SW_CONN_UPD_SUCCESS = "SwConnUpdSuccess";

        /// <summary>
        /// Six Turnup values. The flow has no PreSanitize or Sanitize steps, unlike Hardreset,
        /// Powercycle and Softreset.
        /// </summary>
        public const string FSM_PREV_TURNUP_BEGIN = "TurnupBegin";

        public const string FSM_PREV_TURNUP_CHECK_POWER_AVAILABILITY = "TurnupCheckPowerAvailability";

        public const string FSM_PREV_TURNUP_EXECUTE = "TurnupExecute";

        public const string FSM_PREV_TURNUP_FAIL = "TurnupFail";

        public const string FSM_PREV_TURNUP_POWER_DEPLOY_WAIT = "TurnupPowerDeployWait";

        public const string FSM_PREV_TURNUP_SUCCESS = "TurnupSuccess";

        public const string FSM_PREV_UNCONFIG_SO_LBEGIN = "UnconfigSoLBegin";

        public const string FSM_PREV_UNCONFIG_SO_LEXECUTE = "UnconfigSoLExecute";

        public const string FSM_PREV_UNCONFIG_SO_LFAIL = "UnconfigSoLFail";

        public const string FSM_PREV_UNCONFIG_SO_LSUCCESS = "UnconfigSoLSuccess";

        /// <summary>
        /// Eleven UpdateAdaptor values. Both the request and the poll step have Local and Peer
        /// forms, giving four side-specific values.
        /// </summary>
        public const string FSM_PREV_UPDATE_ADAPTOR_BEGIN = "UpdateAdaptorBegin";

        public const string FSM_PREV_UPDATE_ADAPTOR_CHECK_POWER_AVAILABILITY = "UpdateAdaptorCheckPowerAvailability";

        public const string FSM_PREV_UPDATE_ADAPTOR_FAIL = "UpdateAdaptorFail";

        public const string FSM_PREV_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_LOCAL = "UpdateAdaptorPollUpdateStatusLocal";

        public const string FSM_PREV_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_PEER = "UpdateAdaptorPollUpdateStatusPeer";

        public const string FSM_PREV_UPDATE_ADAPTOR_POWER_DEPLOY_WAIT = "UpdateAdaptorPowerDeployWait";

        public const string FSM_PREV_UPDATE_ADAPTOR_POWER_OFF = "UpdateAdaptorPowerOff";

        public const string FSM_PREV_UPDATE_ADAPTOR_POWER_ON = "UpdateAdaptorPowerOn";

        public const string FSM_PREV_UPDATE_ADAPTOR_SUCCESS = "UpdateAdaptorSuccess";

        public const string FSM_PREV_UPDATE_ADAPTOR_UPDATE_REQUEST_LOCAL = "UpdateAdaptorUpdateRequestLocal";

        public const string FSM_PREV_UPDATE_ADAPTOR_UPDATE_REQUEST_PEER = "UpdateAdaptorUpdateRequestPeer";

        /// <summary>
        /// Seven UpdateBIOS values. StartsWith("UpdateB") also matches UpdateBoardController, so
        /// only the full flow name splits the two.
        /// </summary>
        public const string FSM_PREV_UPDATE_BIOSBEGIN = "UpdateBIOSBegin";

        public const string FSM_PREV_UPDATE_BIOSCLEAR = "UpdateBIOSClear";

        public const string FSM_PREV_UPDATE_BIOSFAIL = "UpdateBIOSFail";

        public const string FSM_PREV_UPDATE_BIOSPOLL_CLEAR_STATUS = "UpdateBIOSPollClearStatus";

        public const string FSM_PREV_UPDATE_BIOSPOLL_UPDATE_STATUS = "UpdateBIOSPollUpdateStatus";

        public const string FSM_PREV_UPDATE_BIOSSUCCESS = "UpdateBIOSSuccess";

        public const string FSM_PREV_UPDATE_BIOSUPDATE_REQUEST = "UpdateBIOSUpdateRequest";

        /// <summary>
        /// Twelve UpdateBoardController values. The flow has separate ServerPowerOff and
        /// ServerPowerOn steps as well as PowerCycleBoard and its poll step.
        /// </summary>
        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_BEGIN = "UpdateBoardControllerBegin";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_CHECK_POWER_AVAILABILITY = "UpdateBoardControllerCheckPowerAvailability";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_FAIL = "UpdateBoardControllerFail";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_POLL_BOARD_CTRL_POWER_CYCLE = "UpdateBoardControllerPollBoardCtrlPowerCycle";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_POLL_UPDATE_STATUS = "UpdateBoardControllerPollUpdateStatus";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_POWER_CYCLE_BOARD = "UpdateBoardControllerPowerCycleBoard";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_POWER_DEPLOY_WAIT = "UpdateBoardControllerPowerDeployWait";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_PREPARE_FOR_UPDATE = "UpdateBoardControllerPrepareForUpdate";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_SERVER_POWER_OFF = "UpdateBoardControllerServerPowerOff";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_SERVER_POWER_ON = "UpdateBoardControllerServerPowerOn";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_SUCCESS = "UpdateBoardControllerSuccess";

        public const string FSM_PREV_UPDATE_BOARD_CONTROLLER_UPDATE_REQUEST = "UpdateBoardControllerUpdateRequest";

        /// <summary>
        /// These sixteen values start with a lower-case c, unlike the flows above, so
        /// "ClearTPMBegin" does not equal FSM_PREV_CLEAR_TPMBEGIN. In an ordinal sort, these and
        /// the other lower-case values come after every upper-case one.
        /// </summary>
        public const string FSM_PREV_CLEAR_TPMBEGIN = "clearTPMBegin";

        public const string FSM_PREV_CLEAR_TPMBIOS_POST_COMPLETION = "clearTPMBiosPostCompletion";

        public const string FSM_PREV_CLEAR_TPMBLADE_POWER_OFF = "clearTPMBladePowerOff";

        public const string FSM_PREV_CLEAR_TPMBLADE_POWER_ON = "clearTPMBladePowerOn";

        public const string FSM_PREV_CLEAR_TPMBOOT_HOST = "clearTPMBootHost";

        public const string FSM_PREV_CLEAR_TPMCLEAR = "clearTPMClear";

        public const string FSM_PREV_CLEAR_TPMFAIL = "clearTPMFail";

        public const string FSM_PREV_CLEAR_TPMPRE_SANITIZE = "clearTPMPreSanitize";

        public const string FSM_PREV_CLEAR_TPMREAD_SM_BIOS = "clearTPMReadSmBios";

        public const string FSM_PREV_CLEAR_TPMRECONFIG_BIOS = "clearTPMReconfigBios";

        public const string FSM_PREV_CLEAR_TPMSANITIZE = "clearTPMSanitize";

        public const string FSM_PREV_CLEAR_TPMSETUP_VMEDIA = "clearTPMSetupVmedia";

        public const string FSM_PREV_CLEAR_TPMSTOP_VMEDIA_LOCAL = "clearTPMStopVMediaLocal";

        public const string FSM_PREV_CLEAR_TPMSTOP_VMEDIA_PEER = "clearTPMStopVMediaPeer";

        public const string FSM_PREV_CLEAR_TPMSUCCESS = "clearTPMSuccess";

        public const string FSM_PREV_CLEAR_TPMUNCONFIG_VMEDIA = "clearTPMUnconfigVmedia";

        /// <summary>
        /// nop has no flow prefix and no Begin, Fail or Success companions. It is the one value
        /// here that no flow-name test can match.
        /// </summary>
        public const string FSM_PREV_NOP = "nop";

        /// <summary>
        /// Four updateExtUsers values, also starting with a lower-case letter. An ordinal
        /// StartsWith("Update") test does not match them.
        /// </summary>
        public const string FSM_PREV_UPDATE_EXT_USERS_BEGIN = "updateExtUsersBegin";

        public const string FSM_PREV_UPDATE_EXT_USERS_DEPLOY = "updateExtUsersDeploy";

        public const string FSM_PREV_UPDATE_EXT_USERS_FAIL = "updateExtUsersFail";

        public const string FSM_PREV_UPDATE_EXT_USERS_SUCCESS = "updateExtUsersSuccess";

        /// <summary>
        /// Every remote error code but the last begins with ERR-. The text after it mixes
        /// upper-case families such as ACTIVATE, DNLD and MO with lower-case ones such as ldap and
        /// radius, so case has to be kept exactly. The 2fa code is the only one whose family starts
        /// with a digit.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";

        /// <summary>
        /// ACTIVATE and UPDATE each have failed, in-progress and retry codes. A test for any retry
        /// code has to name ERR-ACTIVATE-retry, ERR-UPDATE-retry and ERR-2fa-auth-retry, since no
        /// shared prefix covers all three.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";

        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";

        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";

        /// <summary>
        /// The two BIOS-TOKENS codes are written wholly in capitals, while
        /// ERR-BIOS-network-boot-order-not-found keeps its tail in lower case. A prefix test on
        /// ERR-BIOS- catches all three.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";

        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";

        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";

        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";

        /// <summary>
        /// ERR-DIAG- codes and ERR-Diagnostics- codes are separate families. An ordinal
        /// StartsWith("ERR-DIAG") fails on ERR-Diagnostics-in-progress at the fifth character,
        /// because A and a differ.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";

        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";

        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";

        /// <summary>
        /// Six download codes share the ERR-DNLD- prefix, covering authentication, host key, image,
        /// file, space and USB cases.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";

        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";

        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";

        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";

        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";

        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";

        /// <summary>
        /// DNS has delete, get and set codes; the NTP codes further down use the same three verbs
        /// with the same -error ending.
        /// </summary>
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

        /// <summary>
        /// Six IBMC codes share the ERR-IBMC- prefix. Two of them end in retrieval-error, so that
        /// suffix alone does not identify one code.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";

        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";

        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";

        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";

        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";

        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";

        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";

        /// <summary>
        /// The ERR-MO- prefix covers fourteen codes. They start with three upper-case sub-families
        /// (CONFIG, META and PROPERTY) and continue in lower case, so StartsWith("ERR-MO-") catches
        /// them all, while ERR-MAX-subscriptions-allowed-error is not caught.
        /// </summary>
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

        /// <summary>
        /// The POWER codes are written wholly in capitals, unlike the lower-case tails of most
        /// other codes.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";

        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";

        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";

        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";

        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";

        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";

        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";

        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";

        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";

        /// <summary>
        /// From here the codes use lower-case families, from aaa through xml. They cover user,
        /// role, locale and session operations that reuse the verbs create, delete, modify and set.
        /// </summary>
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

        /// <summary>
        /// Five ldap codes: delete, get, set and two group codes. ERR-ldap-group-set-error contains
        /// ldap-group, so a prefix test on ERR-ldap- also catches it.
        /// </summary>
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

        /// <summary>
        /// Four radius codes, followed after other codes by five tacacs codes. tacacs adds enable
        /// and plus-get where radius has only get.
        /// </summary>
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

        /// <summary>
        /// Two numbered test codes differ only in their final digit.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";

        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";

        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";

        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";

        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";

        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";

        /// <summary>
        /// This is the only code without the ERR- prefix. Its text none is shared with
        /// ASSOCIATION_NONE and INT_ID_NONE but not with MANAGING_INST_NONE, which is upper-case.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";

        /// <summary>
        /// never is the only named stamp value. LoadFromXml has no case for an fsmStamp attribute,
        /// so that attribute goes to the extra-property store.
        /// </summary>
        public const string FSM_STAMP_NEVER = "never";

        /// <summary>
        /// The status block repeats the previous-step block value for value: for each suffix,
        /// FSM_STATUS_ and FSM_PREV_ hold equal strings, so either constant gives the same
        /// comparison result. The two blocks are separate literals, so a changed or added value has
        /// to be made in both.
        /// </summary>
        public const string FSM_STATUS_ACTIVATE_ADAPTOR_ACTIVATE_LOCAL = "ActivateAdaptorActivateLocal";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_ACTIVATE_PEER = "ActivateAdaptorActivatePeer";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_BEGIN = "ActivateAdaptorBegin";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_CHECK_POWER_AVAILABILITY = "ActivateAdaptorCheckPowerAvailability";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_DEASSERT_RESET_BYPASS = "ActivateAdaptorDeassertResetBypass";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_FAIL = "ActivateAdaptorFail";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_POWER_DEPLOY_WAIT = "ActivateAdaptorPowerDeployWait";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_POWER_ON = "ActivateAdaptorPowerOn";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_RESET = "ActivateAdaptorReset";

        public const string FSM_STATUS_ACTIVATE_ADAPTOR_SUCCESS = "ActivateAdaptorSuccess";

        public const string FSM_STATUS_ACTIVATE_BIOSACTIVATE = "ActivateBIOSActivate";

        public const string FSM_STATUS_ACTIVATE_BIOSBEGIN = "ActivateBIOSBegin";

        public const string FSM_STATUS_ACTIVATE_BIOSCHECK_POWER_AVAILABILITY = "ActivateBIOSCheckPowerAvailability";

        public const string FSM_STATUS_ACTIVATE_BIOSCLEAR = "ActivateBIOSClear";

        public const string FSM_STATUS_ACTIVATE_BIOSFAIL = "ActivateBIOSFail";

        public const string FSM_STATUS_ACTIVATE_BIOSPOLL_ACTIVATE_STATUS = "ActivateBIOSPollActivateStatus";

        public const string FSM_STATUS_ACTIVATE_BIOSPOLL_CLEAR_STATUS = "ActivateBIOSPollClearStatus";

        public const string FSM_STATUS_ACTIVATE_BIOSPOWER_DEPLOY_WAIT = "ActivateBIOSPowerDeployWait";

        public const string FSM_STATUS_ACTIVATE_BIOSPOWER_OFF = "ActivateBIOSPowerOff";

        public const string FSM_STATUS_ACTIVATE_BIOSPOWER_ON = "ActivateBIOSPowerOn";

        public const string FSM_STATUS_ACTIVATE_BIOSSUCCESS = "ActivateBIOSSuccess";

        public const string FSM_STATUS_ACTIVATE_BIOSUPDATE_TOKENS = "ActivateBIOSUpdateTokens";

        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_LOCAL = "AssociateActivateAdaptorNwFwLocal";

        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_PEER = "AssociateActivateAdaptorNwFwPeer";

        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_BIOS = "AssociateActivateBios";

        public const string FSM_STATUS_ASSOCIATE_ACTIVATE_IBMCFW = "AssociateActivateIBMCFw";

        public const string FSM_STATUS_ASSOCIATE_BEGIN = "AssociateBegin";

        public const string FSM_STATUS_ASSOCIATE_BIOS_IMG_UPDATE = "AssociateBiosImgUpdate";

        public const string FSM_STATUS_ASSOCIATE_BIOS_POST_COMPLETION = "AssociateBiosPostCompletion";

        public const string FSM_STATUS_ASSOCIATE_BLADE_POWER_OFF = "AssociateBladePowerOff";

        public const string FSM_STATUS_ASSOCIATE_BMC_CONFIG_PNU_OS = "AssociateBmcConfigPnuOS";

        public const string FSM_STATUS_ASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL = "AssociateBmcPreconfigPnuOSLocal";

        public const string FSM_STATUS_ASSOCIATE_BMC_PRECONFIG_PNU_OSPEER = "AssociateBmcPreconfigPnuOSPeer";

        public const string FSM_STATUS_ASSOCIATE_BMC_UNCONFIG_PNU_OS = "AssociateBmcUnconfigPnuOS";

        public const string FSM_STATUS_ASSOCIATE_BOOT_HOST = "AssociateBootHost";

        public const string FSM_STATUS_ASSOCIATE_BOOT_PNUOS = "AssociateBootPnuos";

        public const string FSM_STATUS_ASSOCIATE_BOOT_WAIT = "AssociateBootWait";

        public const string FSM_STATUS_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSLOCAL = "AssociateCalculateVlanGroupForHostOSLocal";

        public const string FSM_STATUS_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSPEER = "AssociateCalculateVlanGroupForHostOSPeer";

        public const string FSM_STATUS_ASSOCIATE_CHECK_POWER_AVAILABILITY = "AssociateCheckPowerAvailability";

        /// <summary>
        /// Paired with FSM_PREV_ASSOCIATE_CALRANEX_OSOPEN_GATE, which has the same value.
        /// </summary>
        public const string FSM_STATUS_ASSOCIATE_CALRANEX_OSOPEN_GATE = "AssociateCalranexOSOpenGate";

        public const string FSM_STATUS_ASSOCIATE_CLEAR_BIOS_UPDATE = "AssociateClearBiosUpdate";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_GARVILIA_VMEDIA = "AssociateConfigGarviliaVMedia";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_EXT_MGMT_GW = "AssociateConfigExtMgmtGw";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_EXT_MGMT_RULES = "AssociateConfigExtMgmtRules";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_FAN_SPEED = "AssociateConfigFanSpeed";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_FLEX_FLASH = "AssociateConfigFlexFlash";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_SO_L = "AssociateConfigSoL";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_USER_ACCESS = "AssociateConfigUserAccess";

        public const string FSM_STATUS_ASSOCIATE_CONFIG_UUID = "AssociateConfigUuid";

        public const string FSM_STATUS_ASSOCIATE_COPY_REMOTE = "AssociateCopyRemote";

        public const string FSM_STATUS_ASSOCIATE_DEASSERT_RESET_BYPASS = "AssociateDeassertResetBypass";

        public const string FSM_STATUS_ASSOCIATE_DELETE_CURL_DOWNLOADED_IMAGES = "AssociateDeleteCurlDownloadedImages";

        public const string FSM_STATUS_ASSOCIATE_DELETE_IMAGES_REMOTE = "AssociateDeleteImagesRemote";

        public const string FSM_STATUS_ASSOCIATE_DOWNLOAD_IMAGES = "AssociateDownloadImages";

        public const string FSM_STATUS_ASSOCIATE_FAIL = "AssociateFail";

        public const string FSM_STATUS_ASSOCIATE_GRAPHICS_IMAGE_UPDATE = "AssociateGraphicsImageUpdate";

        public const string FSM_STATUS_ASSOCIATE_HAG_HOST_OSCONNECT = "AssociateHagHostOSConnect";

        public const string FSM_STATUS_ASSOCIATE_HAG_PNU_OSCONNECT = "AssociateHagPnuOSConnect";

        public const string FSM_STATUS_ASSOCIATE_HAG_PNU_OSDISCONNECT = "AssociateHagPnuOSDisconnect";

        public const string FSM_STATUS_ASSOCIATE_HBA_IMG_UPDATE = "AssociateHbaImgUpdate";

        public const string FSM_STATUS_ASSOCIATE_HOST_OSCONFIG = "AssociateHostOSConfig";

        public const string FSM_STATUS_ASSOCIATE_HOST_OSIDENT = "AssociateHostOSIdent";

        public const string FSM_STATUS_ASSOCIATE_HOST_OSPOLICY = "AssociateHostOSPolicy";

        public const string FSM_STATUS_ASSOCIATE_HOST_OSVALIDATE = "AssociateHostOSValidate";

        public const string FSM_STATUS_ASSOCIATE_LOCAL_DISK_FW_UPDATE = "AssociateLocalDiskFwUpdate";

        public const string FSM_STATUS_ASSOCIATE_MARK_ADAPTER_FOR_REBOOT = "AssociateMarkAdapterForReboot";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_HOST_OSLOCAL = "AssociateNicConfigHostOSLocal";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_HOST_OSPEER = "AssociateNicConfigHostOSPeer";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSLOCAL = "AssociateNicConfigParamsHostOSLocal";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSPEER = "AssociateNicConfigParamsHostOSPeer";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_PNU_OSLOCAL = "AssociateNicConfigPnuOSLocal";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_PNU_OSPEER = "AssociateNicConfigPnuOSPeer";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_LOCAL = "AssociateNicConfigServiceInfraLocal";

        public const string FSM_STATUS_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_PEER = "AssociateNicConfigServiceInfraPeer";

        public const string FSM_STATUS_ASSOCIATE_NIC_IMG_UPDATE = "AssociateNicImgUpdate";

        public const string FSM_STATUS_ASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL = "AssociateNicUnconfigPnuOSLocal";

        public const string FSM_STATUS_ASSOCIATE_NIC_UNCONFIG_PNU_OSPEER = "AssociateNicUnconfigPnuOSPeer";

        public const string FSM_STATUS_ASSOCIATE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS = "AssociateOobPollSasExpanderActivateStatus";

        public const string FSM_STATUS_ASSOCIATE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS = "AssociateOobPollSasExpanderUpdateStatus";

        public const string FSM_STATUS_ASSOCIATE_OOB_SAS_EXPANDER_IMG_ACTIVATE = "AssociateOobSasExpanderImgActivate";

        public const string FSM_STATUS_ASSOCIATE_OOB_SAS_EXPANDER_IMG_UPDATE = "AssociateOobSasExpanderImgUpdate";

        public const string FSM_STATUS_ASSOCIATE_OOB_STORAGE_CONFIG = "AssociateOobStorageConfig";

        public const string FSM_STATUS_ASSOCIATE_OOB_STORAGE_INVENTORY = "AssociateOobStorageInventory";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSCATALOG = "AssociatePnuOSCatalog";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSCONFIG = "AssociatePnuOSConfig";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSIDENT = "AssociatePnuOSIdent";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSINVENTORY = "AssociatePnuOSInventory";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSLOCAL_DISK_CONFIG = "AssociatePnuOSLocalDiskConfig";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSPOLICY = "AssociatePnuOSPolicy";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSSELF_TEST = "AssociatePnuOSSelfTest";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSUNLOAD_DRIVERS = "AssociatePnuOSUnloadDrivers";

        public const string FSM_STATUS_ASSOCIATE_PNU_OSVALIDATE = "AssociatePnuOSValidate";

        public const string FSM_STATUS_ASSOCIATE_POLL_BIOS_ACTIVATE_STATUS = "AssociatePollBiosActivateStatus";

        public const string FSM_STATUS_ASSOCIATE_POLL_BIOS_UPDATE_STATUS = "AssociatePollBiosUpdateStatus";

        public const string FSM_STATUS_ASSOCIATE_POLL_BOARD_CTRL_POWER_CYCLE = "AssociatePollBoardCtrlPowerCycle";

        public const string FSM_STATUS_ASSOCIATE_POLL_BOARD_CTRL_UPDATE_STATUS = "AssociatePollBoardCtrlUpdateStatus";

        public const string FSM_STATUS_ASSOCIATE_POLL_CLEAR_BIOS_UPDATE_STATUS = "AssociatePollClearBiosUpdateStatus";

        public const string FSM_STATUS_ASSOCIATE_POWER_CYCLE_BOARD = "AssociatePowerCycleBoard";

        public const string FSM_STATUS_ASSOCIATE_POWER_DEPLOY_WAIT = "AssociatePowerDeployWait";

        public const string FSM_STATUS_ASSOCIATE_POWER_ON = "AssociatePowerOn";

        public const string FSM_STATUS_ASSOCIATE_POWER_ON_PRE_CONFIG = "AssociatePowerOnPreConfig";

        public const string FSM_STATUS_ASSOCIATE_PRE_SANITIZE = "AssociatePreSanitize";

        public const string FSM_STATUS_ASSOCIATE_PREPARE_FOR_BOOT = "AssociatePrepareForBoot";

        public const string FSM_STATUS_ASSOCIATE_RESET_IBMC = "AssociateResetIBMC";

        public const string FSM_STATUS_ASSOCIATE_SANITIZE = "AssociateSanitize";

        public const string FSM_STATUS_ASSOCIATE_SAS_EXPANDER_IMG_UPDATE = "AssociateSasExpanderImgUpdate";

        public const string FSM_STATUS_ASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT = "AssociateSerialDebugPnuOSConnect";

        public const string FSM_STATUS_ASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT = "AssociateSerialDebugPnuOSDisconnect";

        public const string FSM_STATUS_ASSOCIATE_SOL_REDIRECT_DISABLE = "AssociateSolRedirectDisable";

        public const string FSM_STATUS_ASSOCIATE_SOL_REDIRECT_ENABLE = "AssociateSolRedirectEnable";

        public const string FSM_STATUS_ASSOCIATE_STORAGE_CTLR_IMG_UPDATE = "AssociateStorageCtlrImgUpdate";

        /// <summary>
        /// A status of AssociateSuccess shares only the Success ending with other flows' success
        /// values. An ordinal EndsWith("Success") finds every success value in these blocks and
        /// nothing else.
        /// </summary>
        public const string FSM_STATUS_ASSOCIATE_SUCCESS = "AssociateSuccess";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_HOST_OSLOCAL = "AssociateSwConfigHostOSLocal";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_HOST_OSPEER = "AssociateSwConfigHostOSPeer";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_PNU_OSLOCAL = "AssociateSwConfigPnuOSLocal";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_PNU_OSPEER = "AssociateSwConfigPnuOSPeer";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL = "AssociateSwConfigPortNivLocal";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_PORT_NIV_PEER = "AssociateSwConfigPortNivPeer";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_LOCAL = "AssociateSwConfigServiceInfraLocal";

        public const string FSM_STATUS_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_PEER = "AssociateSwConfigServiceInfraPeer";

        public const string FSM_STATUS_ASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL = "AssociateSwUnconfigPnuOSLocal";

        public const string FSM_STATUS_ASSOCIATE_SW_UNCONFIG_PNU_OSPEER = "AssociateSwUnconfigPnuOSPeer";

        public const string FSM_STATUS_ASSOCIATE_SYNC_POWER_STATE = "AssociateSyncPowerState";

        public const string FSM_STATUS_ASSOCIATE_UNCONFIG_GARVILIA_VMEDIA = "AssociateUnconfigGarviliaVMedia";

        public const string FSM_STATUS_ASSOCIATE_UNCONFIG_EXT_MGMT_GW = "AssociateUnconfigExtMgmtGw";

        public const string FSM_STATUS_ASSOCIATE_UNCONFIG_EXT_MGMT_RULES = "AssociateUnconfigExtMgmtRules";

        public const string FSM_STATUS_ASSOCIATE_UNLOCK_FIRMWARE_IMAGE = "AssociateUnlockFirmwareImage";

        public const string FSM_STATUS_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_LOCAL = "AssociateUpdateAdaptorNwFwLocal";

        public const string FSM_STATUS_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_PEER = "AssociateUpdateAdaptorNwFwPeer";

        public const string FSM_STATUS_ASSOCIATE_UPDATE_BIOS_REQUEST = "AssociateUpdateBiosRequest";

        public const string FSM_STATUS_ASSOCIATE_UPDATE_BOARD_CTRL_REQUEST = "AssociateUpdateBoardCtrlRequest";

        public const string FSM_STATUS_ASSOCIATE_UPDATE_IBMCFW = "AssociateUpdateIBMCFw";

        public const string FSM_STATUS_ASSOCIATE_VERIFY_FC_ZONE_CONFIG = "AssociateVerifyFcZoneConfig";

        public const string FSM_STATUS_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL = "AssociateWaitForAdaptorNwFwUpdateLocal";

        public const string FSM_STATUS_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER = "AssociateWaitForAdaptorNwFwUpdatePeer";

        public const string FSM_STATUS_ASSOCIATE_WAIT_FOR_IBMCFW_UPDATE = "AssociateWaitForIBMCFwUpdate";

        public const string FSM_STATUS_BIOS_RECOVERY_BEGIN = "BiosRecoveryBegin";

        public const string FSM_STATUS_BIOS_RECOVERY_CHECK_POWER_AVAILABILITY = "BiosRecoveryCheckPowerAvailability";

        public const string FSM_STATUS_BIOS_RECOVERY_CLEANUP = "BiosRecoveryCleanup";

        public const string FSM_STATUS_BIOS_RECOVERY_FAIL = "BiosRecoveryFail";

        public const string FSM_STATUS_BIOS_RECOVERY_POWER_DEPLOY_WAIT = "BiosRecoveryPowerDeployWait";

        public const string FSM_STATUS_BIOS_RECOVERY_PRE_SANITIZE = "BiosRecoveryPreSanitize";

        public const string FSM_STATUS_BIOS_RECOVERY_RESET = "BiosRecoveryReset";

        public const string FSM_STATUS_BIOS_RECOVERY_SANITIZE = "BiosRecoverySanitize";

        public const string FSM_STATUS_BIOS_RECOVERY_SETUP_VMEDIA_LOCAL = "BiosRecoverySetupVmediaLocal";

        public const string FSM_STATUS_BIOS_RECOVERY_SETUP_VMEDIA_PEER = "BiosRecoverySetupVmediaPeer";

        public const string FSM_STATUS_BIOS_RECOVERY_SHUTDOWN = "BiosRecoveryShutdown";

        public const string FSM_STATUS_BIOS_RECOVERY_START = "BiosRecoveryStart";

        public const string FSM_STATUS_BIOS_RECOVERY_STOP_VMEDIA_LOCAL = "BiosRecoveryStopVMediaLocal";

        public const string FSM_STATUS_BIOS_RECOVERY_STOP_VMEDIA_PEER = "BiosRecoveryStopVMediaPeer";

        public const string FSM_STATUS_BIOS_RECOVERY_SUCCESS = "BiosRecoverySuccess";

        public const string FSM_STATUS_BIOS_RECOVERY_TEARDOWN_VMEDIA_LOCAL = "BiosRecoveryTeardownVmediaLocal";

        public const string FSM_STATUS_BIOS_RECOVERY_TEARDOWN_VMEDIA_PEER = "BiosRecoveryTeardownVmediaPeer";

        public const string FSM_STATUS_BIOS_RECOVERY_WAIT = "BiosRecoveryWait";

        public const string FSM_STATUS_GARVILIA_SESSION_DELETE_BEGIN = "GarviliaSessionDeleteBegin";

        public const string FSM_STATUS_GARVILIA_SESSION_DELETE_EXECUTE = "GarviliaSessionDeleteExecute";

        public const string FSM_STATUS_GARVILIA_SESSION_DELETE_FAIL = "GarviliaSessionDeleteFail";

        public const string FSM_STATUS_GARVILIA_SESSION_DELETE_SUCCESS = "GarviliaSessionDeleteSuccess";

        /// <summary>
        /// StartsWith("Reset") matches ResetBmc, ResetIpmi, ResetKvm and ResetMemoryErrors. It does
        /// not match CmosReset, Hardreset or Softreset, where reset is not at the front.
        /// </summary>
        public const string FSM_STATUS_CMOS_RESET_BEGIN = "CmosResetBegin";

        public const string FSM_STATUS_CMOS_RESET_BLADE_POWER_ON = "CmosResetBladePowerOn";

        public const string FSM_STATUS_CMOS_RESET_CHECK_POWER_AVAILABILITY = "CmosResetCheckPowerAvailability";

        public const string FSM_STATUS_CMOS_RESET_EXECUTE = "CmosResetExecute";

        public const string FSM_STATUS_CMOS_RESET_FAIL = "CmosResetFail";

        public const string FSM_STATUS_CMOS_RESET_POWER_DEPLOY_WAIT = "CmosResetPowerDeployWait";

        public const string FSM_STATUS_CMOS_RESET_PRE_SANITIZE = "CmosResetPreSanitize";

        public const string FSM_STATUS_CMOS_RESET_RECONFIG_BIOS = "CmosResetReconfigBios";

        public const string FSM_STATUS_CMOS_RESET_RECONFIG_UUID = "CmosResetReconfigUuid";

        public const string FSM_STATUS_CMOS_RESET_SANITIZE = "CmosResetSanitize";

        public const string FSM_STATUS_CMOS_RESET_SUCCESS = "CmosResetSuccess";

        public const string FSM_STATUS_CONFIG_BOARD_BEGIN = "ConfigBoardBegin";

        public const string FSM_STATUS_CONFIG_BOARD_CONFIG_MEMORY_POLICY = "ConfigBoardConfigMemoryPolicy";

        public const string FSM_STATUS_CONFIG_BOARD_FAIL = "ConfigBoardFail";

        public const string FSM_STATUS_CONFIG_BOARD_SUCCESS = "ConfigBoardSuccess";

        public const string FSM_STATUS_CONFIG_SO_LBEGIN = "ConfigSoLBegin";

        public const string FSM_STATUS_CONFIG_SO_LEXECUTE = "ConfigSoLExecute";

        public const string FSM_STATUS_CONFIG_SO_LFAIL = "ConfigSoLFail";

        public const string FSM_STATUS_CONFIG_SO_LSUCCESS = "ConfigSoLSuccess";

        public const string FSM_STATUS_DECOMMISSION_BEGIN = "DecommissionBegin";

        public const string FSM_STATUS_DECOMMISSION_CLEANUP_GARVILIA = "DecommissionCleanupGARVILIA";

        public const string FSM_STATUS_DECOMMISSION_CLEANUP_PORT_CONFIG_LOCAL = "DecommissionCleanupPortConfigLocal";

        public const string FSM_STATUS_DECOMMISSION_CLEANUP_PORT_CONFIG_PEER = "DecommissionCleanupPortConfigPeer";

        public const string FSM_STATUS_DECOMMISSION_EXECUTE = "DecommissionExecute";

        public const string FSM_STATUS_DECOMMISSION_FAIL = "DecommissionFail";

        public const string FSM_STATUS_DECOMMISSION_PRECLEANUP_PORT_CONFIG = "DecommissionPrecleanupPortConfig";

        public const string FSM_STATUS_DECOMMISSION_STOP_VMEDIA_LOCAL = "DecommissionStopVMediaLocal";

        public const string FSM_STATUS_DECOMMISSION_STOP_VMEDIA_PEER = "DecommissionStopVMediaPeer";

        public const string FSM_STATUS_DECOMMISSION_SUCCESS = "DecommissionSuccess";

        public const string FSM_STATUS_DECOMMISSION_UNCONFIG_EXT_MGMT_GW = "DecommissionUnconfigExtMgmtGw";

        public const string FSM_STATUS_DECOMMISSION_UNCONFIG_EXT_MGMT_RULES = "DecommissionUnconfigExtMgmtRules";

        public const string FSM_STATUS_DIAGNOSTIC_INTERRUPT_BEGIN = "DiagnosticInterruptBegin";

        public const string FSM_STATUS_DIAGNOSTIC_INTERRUPT_EXECUTE = "DiagnosticInterruptExecute";

        public const string FSM_STATUS_DIAGNOSTIC_INTERRUPT_FAIL = "DiagnosticInterruptFail";

        public const string FSM_STATUS_DIAGNOSTIC_INTERRUPT_SUCCESS = "DiagnosticInterruptSuccess";

        /// <summary>
        /// Contains("Associate") does not match Disassociate values, because Disassociate spells
        /// the word with a lower-case a; ordinal comparison keeps the two flows apart.
        /// </summary>
        public const string FSM_STATUS_DISASSOCIATE_BEGIN = "DisassociateBegin";

        public const string FSM_STATUS_DISASSOCIATE_BIOS_POST_COMPLETION = "DisassociateBiosPostCompletion";

        public const string FSM_STATUS_DISASSOCIATE_BMC_CONFIG_PNU_OS = "DisassociateBmcConfigPnuOS";

        public const string FSM_STATUS_DISASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL = "DisassociateBmcPreconfigPnuOSLocal";

        public const string FSM_STATUS_DISASSOCIATE_BMC_PRECONFIG_PNU_OSPEER = "DisassociateBmcPreconfigPnuOSPeer";

        public const string FSM_STATUS_DISASSOCIATE_BMC_UNCONFIG_PNU_OS = "DisassociateBmcUnconfigPnuOS";

        public const string FSM_STATUS_DISASSOCIATE_BOOT_PNUOS = "DisassociateBootPnuos";

        public const string FSM_STATUS_DISASSOCIATE_BOOT_WAIT = "DisassociateBootWait";

        public const string FSM_STATUS_DISASSOCIATE_CHECK_POWER_AVAILABILITY = "DisassociateCheckPowerAvailability";

        public const string FSM_STATUS_DISASSOCIATE_CONFIG_BIOS = "DisassociateConfigBios";

        public const string FSM_STATUS_DISASSOCIATE_CONFIG_FLEX_FLASH_SCRUB = "DisassociateConfigFlexFlashScrub";

        public const string FSM_STATUS_DISASSOCIATE_CONFIG_KVM_MGMT_DEFAULT_SETTING = "DisassociateConfigKvmMgmtDefaultSetting";

        public const string FSM_STATUS_DISASSOCIATE_CONFIG_USER_ACCESS = "DisassociateConfigUserAccess";

        public const string FSM_STATUS_DISASSOCIATE_DEASSERT_RESET_BYPASS = "DisassociateDeassertResetBypass";

        public const string FSM_STATUS_DISASSOCIATE_FAIL = "DisassociateFail";

        public const string FSM_STATUS_DISASSOCIATE_HAG_PNU_OSCONNECT = "DisassociateHagPnuOSConnect";

        public const string FSM_STATUS_DISASSOCIATE_HAG_PNU_OSDISCONNECT = "DisassociateHagPnuOSDisconnect";

        public const string FSM_STATUS_DISASSOCIATE_HANDLE_POOLING = "DisassociateHandlePooling";

        public const string FSM_STATUS_DISASSOCIATE_NIC_CONFIG_PNU_OSLOCAL = "DisassociateNicConfigPnuOSLocal";

        public const string FSM_STATUS_DISASSOCIATE_NIC_CONFIG_PNU_OSPEER = "DisassociateNicConfigPnuOSPeer";

        public const string FSM_STATUS_DISASSOCIATE_NIC_UNCONFIG_HOST_OSLOCAL = "DisassociateNicUnconfigHostOSLocal";

        public const string FSM_STATUS_DISASSOCIATE_NIC_UNCONFIG_HOST_OSPEER = "DisassociateNicUnconfigHostOSPeer";

        public const string FSM_STATUS_DISASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL = "DisassociateNicUnconfigPnuOSLocal";

        public const string FSM_STATUS_DISASSOCIATE_NIC_UNCONFIG_PNU_OSPEER = "DisassociateNicUnconfigPnuOSPeer";

        public const string FSM_STATUS_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_LOCAL = "DisassociateNicUnconfigServiceInfraLocal";

        public const string FSM_STATUS_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_PEER = "DisassociateNicUnconfigServiceInfraPeer";

        public const string FSM_STATUS_DISASSOCIATE_OOB_DISK_SCRUB = "DisassociateOobDiskScrub";

        public const string FSM_STATUS_DISASSOCIATE_PNU_OSCATALOG = "DisassociatePnuOSCatalog";

        public const string FSM_STATUS_DISASSOCIATE_PNU_OSIDENT = "DisassociatePnuOSIdent";

        public const string FSM_STATUS_DISASSOCIATE_PNU_OSPOLICY = "DisassociatePnuOSPolicy";

        public const string FSM_STATUS_DISASSOCIATE_PNU_OSSCRUB = "DisassociatePnuOSScrub";

        public const string FSM_STATUS_DISASSOCIATE_PNU_OSSELF_TEST = "DisassociatePnuOSSelfTest";

        public const string FSM_STATUS_DISASSOCIATE_PNU_OSUNCONFIG = "DisassociatePnuOSUnconfig";

        public const string FSM_STATUS_DISASSOCIATE_PNU_OSVALIDATE = "DisassociatePnuOSValidate";

        public const string FSM_STATUS_DISASSOCIATE_POWER_DEPLOY_WAIT = "DisassociatePowerDeployWait";

        public const string FSM_STATUS_DISASSOCIATE_POWER_ON = "DisassociatePowerOn";

        public const string FSM_STATUS_DISASSOCIATE_PRE_SANITIZE = "DisassociatePreSanitize";

        public const string FSM_STATUS_DISASSOCIATE_RESET_SECURE_BOOT_CONFIG = "DisassociateResetSecureBootConfig";

        public const string FSM_STATUS_DISASSOCIATE_SANITIZE = "DisassociateSanitize";

        public const string FSM_STATUS_DISASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT = "DisassociateSerialDebugPnuOSConnect";

        public const string FSM_STATUS_DISASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT = "DisassociateSerialDebugPnuOSDisconnect";

        public const string FSM_STATUS_DISASSOCIATE_SHUTDOWN = "DisassociateShutdown";

        public const string FSM_STATUS_DISASSOCIATE_SOL_REDIRECT_DISABLE = "DisassociateSolRedirectDisable";

        public const string FSM_STATUS_DISASSOCIATE_SOL_REDIRECT_ENABLE = "DisassociateSolRedirectEnable";

        public const string FSM_STATUS_DISASSOCIATE_SUCCESS = "DisassociateSuccess";

        public const string FSM_STATUS_DISASSOCIATE_SW_CONFIG_PNU_OSLOCAL = "DisassociateSwConfigPnuOSLocal";

        public const string FSM_STATUS_DISASSOCIATE_SW_CONFIG_PNU_OSPEER = "DisassociateSwConfigPnuOSPeer";

        public const string FSM_STATUS_DISASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL = "DisassociateSwConfigPortNivLocal";

        public const string FSM_STATUS_DISASSOCIATE_SW_CONFIG_PORT_NIV_PEER = "DisassociateSwConfigPortNivPeer";

        public const string FSM_STATUS_DISASSOCIATE_SW_UNCONFIG_HOST_OSLOCAL = "DisassociateSwUnconfigHostOSLocal";

        public const string FSM_STATUS_DISASSOCIATE_SW_UNCONFIG_HOST_OSPEER = "DisassociateSwUnconfigHostOSPeer";

        public const string FSM_STATUS_DISASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL = "DisassociateSwUnconfigPnuOSLocal";

        public const string FSM_STATUS_DISASSOCIATE_SW_UNCONFIG_PNU_OSPEER = "DisassociateSwUnconfigPnuOSPeer";

        public const string FSM_STATUS_DISASSOCIATE_UNCONFIG_BIOS = "DisassociateUnconfigBios";

        public const string FSM_STATUS_DISASSOCIATE_UNCONFIG_GARVILIA_VMEDIA = "DisassociateUnconfigGarviliaVMedia";

        public const string FSM_STATUS_DISASSOCIATE_UNCONFIG_EXT_MGMT_GW = "DisassociateUnconfigExtMgmtGw";

        public const string FSM_STATUS_DISASSOCIATE_UNCONFIG_EXT_MGMT_RULES = "DisassociateUnconfigExtMgmtRules";

        public const string FSM_STATUS_DISASSOCIATE_UNCONFIG_FLEX_FLASH = "DisassociateUnconfigFlexFlash";

        public const string FSM_STATUS_DISASSOCIATE_UNCONFIG_SO_L = "DisassociateUnconfigSoL";

        public const string FSM_STATUS_DISASSOCIATE_UNCONFIG_UUID = "DisassociateUnconfigUuid";

        public const string FSM_STATUS_DISASSOCIATE_VERIFY_FC_ZONE_CONFIG = "DisassociateVerifyFcZoneConfig";

        public const string FSM_STATUS_DISCOVER_BEGIN = "DiscoverBegin";

        public const string FSM_STATUS_DISCOVER_BIOS_POST_COMPLETION = "DiscoverBiosPostCompletion";

        public const string FSM_STATUS_DISCOVER_BLADE_BOOT_WAIT = "DiscoverBladeBootWait";

        public const string FSM_STATUS_DISCOVER_BMC_CONFIG_PNU_OS = "DiscoverBmcConfigPnuOS";

        public const string FSM_STATUS_DISCOVER_BMC_FACTORY_RESET = "DiscoverBmcFactoryReset";

        public const string FSM_STATUS_DISCOVER_BMC_INVENTORY = "DiscoverBmcInventory";

        public const string FSM_STATUS_DISCOVER_BMC_SHUTDOWN_DISCOVERED = "DiscoverBmcShutdownDiscovered";

        public const string FSM_STATUS_DISCOVER_BOOT_PNUOS = "DiscoverBootPnuos";

        public const string FSM_STATUS_DISCOVER_GARVILIA_PRESENCE = "DiscoverGarviliaPresence";

        public const string FSM_STATUS_DISCOVER_CLEANUP_NIC_CONFIG_LOCAL = "DiscoverCleanupNicConfigLocal";

        public const string FSM_STATUS_DISCOVER_CLEANUP_NIC_CONFIG_PEER = "DiscoverCleanupNicConfigPeer";

        public const string FSM_STATUS_DISCOVER_CONFIG_USER_ACCESS = "DiscoverConfigUserAccess";

        public const string FSM_STATUS_DISCOVER_FAIL = "DiscoverFail";

        public const string FSM_STATUS_DISCOVER_HANDLE_POOLING = "DiscoverHandlePooling";

        public const string FSM_STATUS_DISCOVER_PRE_SANITIZE = "DiscoverPreSanitize";

        public const string FSM_STATUS_DISCOVER_READ_SMBIOS = "DiscoverReadSmbios";

        public const string FSM_STATUS_DISCOVER_SANITIZE = "DiscoverSanitize";

        public const string FSM_STATUS_DISCOVER_SUCCESS = "DiscoverSuccess";

        public const string FSM_STATUS_DISCOVER_UNCONFIG_GARVILIA_VMEDIA = "DiscoverUnconfigGarviliaVMedia";

        public const string FSM_STATUS_DISCOVER_UNCONFIG_EXT_MGMT_GW = "DiscoverUnconfigExtMgmtGw";

        public const string FSM_STATUS_DISCOVER_UNCONFIG_EXT_MGMT_RULES = "DiscoverUnconfigExtMgmtRules";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_BEGIN = "DiskZoningInventoryBegin";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_BOOT_HOST = "DiskZoningInventoryBootHost";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_BOOT_WAIT = "DiskZoningInventoryBootWait";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_FAIL = "DiskZoningInventoryFail";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_PRE_SANITIZE = "DiskZoningInventoryPreSanitize";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_SANITIZE = "DiskZoningInventorySanitize";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_SHUTDOWN = "DiskZoningInventoryShutdown";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_STORAGE_INVENTORY = "DiskZoningInventoryStorageInventory";

        public const string FSM_STATUS_DISK_ZONING_INVENTORY_SUCCESS = "DiskZoningInventorySuccess";

        public const string FSM_STATUS_ENABLE_GARVILIA_SECURE_BOOT_ACTIVATE = "EnableGarviliaSecureBootActivate";

        public const string FSM_STATUS_ENABLE_GARVILIA_SECURE_BOOT_BEGIN = "EnableGarviliaSecureBootBegin";

        public const string FSM_STATUS_ENABLE_GARVILIA_SECURE_BOOT_FAIL = "EnableGarviliaSecureBootFail";

        public const string FSM_STATUS_ENABLE_GARVILIA_SECURE_BOOT_POLL_UPDATE_STATUS = "EnableGarviliaSecureBootPollUpdateStatus";

        public const string FSM_STATUS_ENABLE_GARVILIA_SECURE_BOOT_RESET = "EnableGarviliaSecureBootReset";

        public const string FSM_STATUS_ENABLE_GARVILIA_SECURE_BOOT_SUCCESS = "EnableGarviliaSecureBootSuccess";

        public const string FSM_STATUS_ENABLE_GARVILIA_SECURE_BOOT_UPDATE_REQUEST = "EnableGarviliaSecureBootUpdateRequest";

        public const string FSM_STATUS_FLASH_CONTROLLER_BEGIN = "FlashControllerBegin";

        public const string FSM_STATUS_FLASH_CONTROLLER_FAIL = "FlashControllerFail";

        public const string FSM_STATUS_FLASH_CONTROLLER_SUCCESS = "FlashControllerSuccess";

        public const string FSM_STATUS_FLASH_CONTROLLER_UPDATE_FLASH_LIFE = "FlashControllerUpdateFlashLife";

        public const string FSM_STATUS_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_LOCAL = "FwUpgradeActivateAdaptorNwFwLocal";

        public const string FSM_STATUS_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_PEER = "FwUpgradeActivateAdaptorNwFwPeer";

        public const string FSM_STATUS_FW_UPGRADE_ACTIVATE_BIOS = "FwUpgradeActivateBios";

        public const string FSM_STATUS_FW_UPGRADE_ACTIVATE_IBMCFW = "FwUpgradeActivateIBMCFw";

        public const string FSM_STATUS_FW_UPGRADE_BEGIN = "FwUpgradeBegin";

        public const string FSM_STATUS_FW_UPGRADE_BIOS_IMG_UPDATE = "FwUpgradeBiosImgUpdate";

        public const string FSM_STATUS_FW_UPGRADE_BIOS_POST_COMPLETION = "FwUpgradeBiosPostCompletion";

        public const string FSM_STATUS_FW_UPGRADE_BLADE_POWER_OFF = "FwUpgradeBladePowerOff";

        public const string FSM_STATUS_FW_UPGRADE_BMC_CONFIG_PNU_OS = "FwUpgradeBmcConfigPnuOS";

        public const string FSM_STATUS_FW_UPGRADE_BMC_PRECONFIG_PNU_OSLOCAL = "FwUpgradeBmcPreconfigPnuOSLocal";

        public const string FSM_STATUS_FW_UPGRADE_BMC_PRECONFIG_PNU_OSPEER = "FwUpgradeBmcPreconfigPnuOSPeer";

        public const string FSM_STATUS_FW_UPGRADE_BMC_UNCONFIG_PNU_OS = "FwUpgradeBmcUnconfigPnuOS";

        public const string FSM_STATUS_FW_UPGRADE_BOOT_PNUOS = "FwUpgradeBootPnuos";

        public const string FSM_STATUS_FW_UPGRADE_BOOT_WAIT = "FwUpgradeBootWait";

        public const string FSM_STATUS_FW_UPGRADE_CHECK_POWER_AVAILABILITY = "FwUpgradeCheckPowerAvailability";

        public const string FSM_STATUS_FW_UPGRADE_CALRANEX_OSOPEN_GATE = "FwUpgradeCalranexOSOpenGate";

        public const string FSM_STATUS_FW_UPGRADE_CLEAR_BIOS_UPDATE = "FwUpgradeClearBiosUpdate";

        public const string FSM_STATUS_FW_UPGRADE_COPY_REMOTE = "FwUpgradeCopyRemote";

        public const string FSM_STATUS_FW_UPGRADE_DEASSERT_RESET_BYPASS = "FwUpgradeDeassertResetBypass";

        public const string FSM_STATUS_FW_UPGRADE_DELETE_CURL_DOWNLOADED_IMAGES = "FwUpgradeDeleteCurlDownloadedImages";

        public const string FSM_STATUS_FW_UPGRADE_DELETE_IMAGES_REMOTE = "FwUpgradeDeleteImagesRemote";

        public const string FSM_STATUS_FW_UPGRADE_DOWNLOAD_IMAGES = "FwUpgradeDownloadImages";

        /// <summary>
        /// Every failure value ends in Fail and none ends in Failed, unlike the lower-case failed
        /// of the DISCOVERY and ASSOCIATION groups. One suffix test cannot cover both kinds of
        /// text.
        /// </summary>
        public const string FSM_STATUS_FW_UPGRADE_FAIL = "FwUpgradeFail";

        public const string FSM_STATUS_FW_UPGRADE_GRAPHICS_IMAGE_UPDATE = "FwUpgradeGraphicsImageUpdate";

        public const string FSM_STATUS_FW_UPGRADE_HAG_PNU_OSCONNECT = "FwUpgradeHagPnuOSConnect";

        public const string FSM_STATUS_FW_UPGRADE_HAG_PNU_OSDISCONNECT = "FwUpgradeHagPnuOSDisconnect";

        public const string FSM_STATUS_FW_UPGRADE_HBA_IMG_UPDATE = "FwUpgradeHbaImgUpdate";

        public const string FSM_STATUS_FW_UPGRADE_LOCAL_DISK_FW_UPDATE = "FwUpgradeLocalDiskFwUpdate";

        public const string FSM_STATUS_FW_UPGRADE_NIC_CONFIG_PNU_OSLOCAL = "FwUpgradeNicConfigPnuOSLocal";

        public const string FSM_STATUS_FW_UPGRADE_NIC_CONFIG_PNU_OSPEER = "FwUpgradeNicConfigPnuOSPeer";

        public const string FSM_STATUS_FW_UPGRADE_NIC_IMG_UPDATE = "FwUpgradeNicImgUpdate";

        public const string FSM_STATUS_FW_UPGRADE_NIC_UNCONFIG_PNU_OSLOCAL = "FwUpgradeNicUnconfigPnuOSLocal";

        public const string FSM_STATUS_FW_UPGRADE_NIC_UNCONFIG_PNU_OSPEER = "FwUpgradeNicUnconfigPnuOSPeer";

        public const string FSM_STATUS_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS = "FwUpgradeOobPollSasExpanderActivateStatus";

        public const string FSM_STATUS_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS = "FwUpgradeOobPollSasExpanderUpdateStatus";

        public const string FSM_STATUS_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_ACTIVATE = "FwUpgradeOobSasExpanderImgActivate";

        public const string FSM_STATUS_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_UPDATE = "FwUpgradeOobSasExpanderImgUpdate";

        public const string FSM_STATUS_FW_UPGRADE_OOB_STORAGE_INVENTORY = "FwUpgradeOobStorageInventory";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSCATALOG = "FwUpgradePnuOSCatalog";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSCONFIG = "FwUpgradePnuOSConfig";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSIDENT = "FwUpgradePnuOSIdent";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSINVENTORY = "FwUpgradePnuOSInventory";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSPOLICY = "FwUpgradePnuOSPolicy";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSSELF_TEST = "FwUpgradePnuOSSelfTest";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSUNLOAD_DRIVERS = "FwUpgradePnuOSUnloadDrivers";

        public const string FSM_STATUS_FW_UPGRADE_PNU_OSVALIDATE = "FwUpgradePnuOSValidate";

        public const string FSM_STATUS_FW_UPGRADE_POLL_BIOS_ACTIVATE_STATUS = "FwUpgradePollBiosActivateStatus";

        public const string FSM_STATUS_FW_UPGRADE_POLL_BIOS_UPDATE_STATUS = "FwUpgradePollBiosUpdateStatus";

        public const string FSM_STATUS_FW_UPGRADE_POLL_BOARD_CTRL_POWER_CYCLE = "FwUpgradePollBoardCtrlPowerCycle";

        public const string FSM_STATUS_FW_UPGRADE_POLL_BOARD_CTRL_UPDATE_STATUS = "FwUpgradePollBoardCtrlUpdateStatus";

        public const string FSM_STATUS_FW_UPGRADE_POLL_CLEAR_BIOS_UPDATE_STATUS = "FwUpgradePollClearBiosUpdateStatus";

        public const string FSM_STATUS_FW_UPGRADE_POWER_CYCLE_BOARD = "FwUpgradePowerCycleBoard";

        public const string FSM_STATUS_FW_UPGRADE_POWER_DEPLOY_WAIT = "FwUpgradePowerDeployWait";

        public const string FSM_STATUS_FW_UPGRADE_POWER_ON = "FwUpgradePowerOn";

        public const string FSM_STATUS_FW_UPGRADE_PRE_SANITIZE = "FwUpgradePreSanitize";

        public const string FSM_STATUS_FW_UPGRADE_RESET_IBMC = "FwUpgradeResetIBMC";

        public const string FSM_STATUS_FW_UPGRADE_SANITIZE = "FwUpgradeSanitize";

        public const string FSM_STATUS_FW_UPGRADE_SAS_EXPANDER_IMG_UPDATE = "FwUpgradeSasExpanderImgUpdate";

        public const string FSM_STATUS_FW_UPGRADE_SERIAL_DEBUG_PNU_OSCONNECT = "FwUpgradeSerialDebugPnuOSConnect";

        public const string FSM_STATUS_FW_UPGRADE_SERIAL_DEBUG_PNU_OSDISCONNECT = "FwUpgradeSerialDebugPnuOSDisconnect";

        public const string FSM_STATUS_FW_UPGRADE_SHUTDOWN = "FwUpgradeShutdown";

        public const string FSM_STATUS_FW_UPGRADE_SOL_REDIRECT_DISABLE = "FwUpgradeSolRedirectDisable";

        public const string FSM_STATUS_FW_UPGRADE_SOL_REDIRECT_ENABLE = "FwUpgradeSolRedirectEnable";

        public const string FSM_STATUS_FW_UPGRADE_STORAGE_CTLR_IMG_UPDATE = "FwUpgradeStorageCtlrImgUpdate";

        public const string FSM_STATUS_FW_UPGRADE_SUCCESS = "FwUpgradeSuccess";

        public const string FSM_STATUS_FW_UPGRADE_SW_CONFIG_PNU_OSLOCAL = "FwUpgradeSwConfigPnuOSLocal";

        public const string FSM_STATUS_FW_UPGRADE_SW_CONFIG_PNU_OSPEER = "FwUpgradeSwConfigPnuOSPeer";

        public const string FSM_STATUS_FW_UPGRADE_SW_CONFIG_PORT_NIV_LOCAL = "FwUpgradeSwConfigPortNivLocal";

        public const string FSM_STATUS_FW_UPGRADE_SW_CONFIG_PORT_NIV_PEER = "FwUpgradeSwConfigPortNivPeer";

        public const string FSM_STATUS_FW_UPGRADE_SW_UNCONFIG_PNU_OSLOCAL = "FwUpgradeSwUnconfigPnuOSLocal";

        public const string FSM_STATUS_FW_UPGRADE_SW_UNCONFIG_PNU_OSPEER = "FwUpgradeSwUnconfigPnuOSPeer";

        public const string FSM_STATUS_FW_UPGRADE_UNCONFIG_GARVILIA_VMEDIA = "FwUpgradeUnconfigGarviliaVMedia";

        public const string FSM_STATUS_FW_UPGRADE_UNCONFIG_EXT_MGMT_GW = "FwUpgradeUnconfigExtMgmtGw";

        public const string FSM_STATUS_FW_UPGRADE_UNCONFIG_EXT_MGMT_RULES = "FwUpgradeUnconfigExtMgmtRules";

        public const string FSM_STATUS_FW_UPGRADE_UNLOCK_FIRMWARE_IMAGE = "FwUpgradeUnlockFirmwareImage";

        public const string FSM_STATUS_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_LOCAL = "FwUpgradeUpdateAdaptorNwFwLocal";

        public const string FSM_STATUS_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_PEER = "FwUpgradeUpdateAdaptorNwFwPeer";

        public const string FSM_STATUS_FW_UPGRADE_UPDATE_BIOS_REQUEST = "FwUpgradeUpdateBiosRequest";

        public const string FSM_STATUS_FW_UPGRADE_UPDATE_BOARD_CTRL_REQUEST = "FwUpgradeUpdateBoardCtrlRequest";

        public const string FSM_STATUS_FW_UPGRADE_UPDATE_IBMCFW = "FwUpgradeUpdateIBMCFw";

        public const string FSM_STATUS_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL = "FwUpgradeWaitForAdaptorNwFwUpdateLocal";

        public const string FSM_STATUS_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER = "FwUpgradeWaitForAdaptorNwFwUpdatePeer";

        public const string FSM_STATUS_FW_UPGRADE_WAIT_FOR_IBMCFW_UPDATE = "FwUpgradeWaitForIBMCFwUpdate";

        public const string FSM_STATUS_HARD_SHUTDOWN_BEGIN = "HardShutdownBegin";

        public const string FSM_STATUS_HARD_SHUTDOWN_EXECUTE = "HardShutdownExecute";

        public const string FSM_STATUS_HARD_SHUTDOWN_FAIL = "HardShutdownFail";

        public const string FSM_STATUS_HARD_SHUTDOWN_SUCCESS = "HardShutdownSuccess";

        public const string FSM_STATUS_HARDRESET_BEGIN = "HardresetBegin";

        public const string FSM_STATUS_HARDRESET_CHECK_POWER_AVAILABILITY = "HardresetCheckPowerAvailability";

        public const string FSM_STATUS_HARDRESET_EXECUTE = "HardresetExecute";

        public const string FSM_STATUS_HARDRESET_FAIL = "HardresetFail";

        public const string FSM_STATUS_HARDRESET_POWER_DEPLOY_WAIT = "HardresetPowerDeployWait";

        public const string FSM_STATUS_HARDRESET_PRE_SANITIZE = "HardresetPreSanitize";

        public const string FSM_STATUS_HARDRESET_SANITIZE = "HardresetSanitize";

        public const string FSM_STATUS_HARDRESET_SUCCESS = "HardresetSuccess";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_BEGIN = "OobStorageAdminConfigBegin";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_BOOT_HOST = "OobStorageAdminConfigBootHost";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_BOOT_WAIT = "OobStorageAdminConfigBootWait";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_CHECK_POWER_AVAILABILITY = "OobStorageAdminConfigCheckPowerAvailability";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_FAIL = "OobStorageAdminConfigFail";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_CONFIG = "OobStorageAdminConfigOobStorageConfig";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_INVENTORY = "OobStorageAdminConfigOobStorageInventory";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_POWER_DEPLOY_WAIT = "OobStorageAdminConfigPowerDeployWait";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_PRE_SANITIZE = "OobStorageAdminConfigPreSanitize";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_SANITIZE = "OobStorageAdminConfigSanitize";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_SHUTDOWN = "OobStorageAdminConfigShutdown";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_SUCCESS = "OobStorageAdminConfigSuccess";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_LOCAL = "OobStorageAdminConfigTearDownVMediaLocal";

        public const string FSM_STATUS_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_PEER = "OobStorageAdminConfigTearDownVMediaPeer";

        public const string FSM_STATUS_POWER_CAP_BEGIN = "PowerCapBegin";

        public const string FSM_STATUS_POWER_CAP_CONFIG = "PowerCapConfig";

        public const string FSM_STATUS_POWER_CAP_FAIL = "PowerCapFail";

        public const string FSM_STATUS_POWER_CAP_SUCCESS = "PowerCapSuccess";

        /// <summary>
        /// StartsWith("Power") matches both PowerCap and Powercycle status values, since they share
        /// their first five letters.
        /// </summary>
        public const string FSM_STATUS_POWERCYCLE_BEGIN = "PowercycleBegin";

        public const string FSM_STATUS_POWERCYCLE_CHECK_POWER_AVAILABILITY = "PowercycleCheckPowerAvailability";

        public const string FSM_STATUS_POWERCYCLE_EXECUTE = "PowercycleExecute";

        public const string FSM_STATUS_POWERCYCLE_FAIL = "PowercycleFail";

        public const string FSM_STATUS_POWERCYCLE_POWER_DEPLOY_WAIT = "PowercyclePowerDeployWait";

        public const string FSM_STATUS_POWERCYCLE_PRE_SANITIZE = "PowercyclePreSanitize";

        public const string FSM_STATUS_POWERCYCLE_SANITIZE = "PowercycleSanitize";

        public const string FSM_STATUS_POWERCYCLE_SUCCESS = "PowercycleSuccess";

        public const string FSM_STATUS_RESET_BMC_BEGIN = "ResetBmcBegin";

        public const string FSM_STATUS_RESET_BMC_EXECUTE = "ResetBmcExecute";

        public const string FSM_STATUS_RESET_BMC_FAIL = "ResetBmcFail";

        public const string FSM_STATUS_RESET_BMC_SUCCESS = "ResetBmcSuccess";

        public const string FSM_STATUS_RESET_IPMI_BEGIN = "ResetIpmiBegin";

        public const string FSM_STATUS_RESET_IPMI_EXECUTE = "ResetIpmiExecute";

        public const string FSM_STATUS_RESET_IPMI_FAIL = "ResetIpmiFail";

        public const string FSM_STATUS_RESET_IPMI_SUCCESS = "ResetIpmiSuccess";

        public const string FSM_STATUS_RESET_KVM_BEGIN = "ResetKvmBegin";

        public const string FSM_STATUS_RESET_KVM_EXECUTE = "ResetKvmExecute";

        public const string FSM_STATUS_RESET_KVM_FAIL = "ResetKvmFail";

        public const string FSM_STATUS_RESET_KVM_SUCCESS = "ResetKvmSuccess";

        public const string FSM_STATUS_RESET_MEMORY_ERRORS_BEGIN = "ResetMemoryErrorsBegin";

        public const string FSM_STATUS_RESET_MEMORY_ERRORS_EXECUTE = "ResetMemoryErrorsExecute";

        public const string FSM_STATUS_RESET_MEMORY_ERRORS_FAIL = "ResetMemoryErrorsFail";

        public const string FSM_STATUS_RESET_MEMORY_ERRORS_SUCCESS = "ResetMemoryErrorsSuccess";

        public const string FSM_STATUS_SERVICE_INFRA_DEPLOY_BEGIN = "ServiceInfraDeployBegin";

        public const string FSM_STATUS_SERVICE_INFRA_DEPLOY_FAIL = "ServiceInfraDeployFail";

        public const string FSM_STATUS_SERVICE_INFRA_DEPLOY_NIC_CONFIG_LOCAL = "ServiceInfraDeployNicConfigLocal";

        public const string FSM_STATUS_SERVICE_INFRA_DEPLOY_NIC_CONFIG_PEER = "ServiceInfraDeployNicConfigPeer";

        public const string FSM_STATUS_SERVICE_INFRA_DEPLOY_SUCCESS = "ServiceInfraDeploySuccess";

        public const string FSM_STATUS_SERVICE_INFRA_DEPLOY_SW_CONFIG_LOCAL = "ServiceInfraDeploySwConfigLocal";

        public const string FSM_STATUS_SERVICE_INFRA_DEPLOY_SW_CONFIG_PEER = "ServiceInfraDeploySwConfigPeer";

        public const string FSM_STATUS_SERVICE_INFRA_WITHDRAW_BEGIN = "ServiceInfraWithdrawBegin";

        public const string FSM_STATUS_SERVICE_INFRA_WITHDRAW_FAIL = "ServiceInfraWithdrawFail";

        public const string FSM_STATUS_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_LOCAL = "ServiceInfraWithdrawNicUnConfigLocal";

        public const string FSM_STATUS_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_PEER = "ServiceInfraWithdrawNicUnConfigPeer";

        public const string FSM_STATUS_SERVICE_INFRA_WITHDRAW_SUCCESS = "ServiceInfraWithdrawSuccess";

        public const string FSM_STATUS_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_LOCAL = "ServiceInfraWithdrawSwUnConfigLocal";

        public const string FSM_STATUS_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_PEER = "ServiceInfraWithdrawSwUnConfigPeer";

        /// <summary>
        /// StartsWith("Soft") catches SoftShutdown and Softreset together, just as
        /// StartsWith("Hard") catches the two hard flows.
        /// </summary>
        public const string FSM_STATUS_SOFT_SHUTDOWN_BEGIN = "SoftShutdownBegin";

        public const string FSM_STATUS_SOFT_SHUTDOWN_EXECUTE = "SoftShutdownExecute";

        public const string FSM_STATUS_SOFT_SHUTDOWN_FAIL = "SoftShutdownFail";

        public const string FSM_STATUS_SOFT_SHUTDOWN_SUCCESS = "SoftShutdownSuccess";

        public const string FSM_STATUS_SOFTRESET_BEGIN = "SoftresetBegin";

        public const string FSM_STATUS_SOFTRESET_CHECK_POWER_AVAILABILITY = "SoftresetCheckPowerAvailability";

        public const string FSM_STATUS_SOFTRESET_EXECUTE = "SoftresetExecute";

        public const string FSM_STATUS_SOFTRESET_FAIL = "SoftresetFail";

        public const string FSM_STATUS_SOFTRESET_POWER_DEPLOY_WAIT = "SoftresetPowerDeployWait";

        public const string FSM_STATUS_SOFTRESET_PRE_SANITIZE = "SoftresetPreSanitize";

        public const string FSM_STATUS_SOFTRESET_SANITIZE = "SoftresetSanitize";

        public const string FSM_STATUS_SOFTRESET_SUCCESS = "SoftresetSuccess";

        public const string FSM_STATUS_SW_CONN_UPD_A = "SwConnUpdA";

        public const string FSM_STATUS_SW_CONN_UPD_B = "SwConnUpdB";

        public const string FSM_STATUS_SW_CONN_UPD_BEGIN = "SwConnUpdBegin";

        public const string FSM_STATUS_SW_CONN_UPD_FAIL = "SwConnUpdFail";

        public const string FSM_STATUS_SW_CONN_UPD_SUCCESS = "SwConnUpdSuccess";

        public const string FSM_STATUS_TURNUP_BEGIN = "TurnupBegin";

        public const string FSM_STATUS_TURNUP_CHECK_POWER_AVAILABILITY = "TurnupCheckPowerAvailability";

        public const string FSM_STATUS_TURNUP_EXECUTE = "TurnupExecute";

        public const string FSM_STATUS_TURNUP_FAIL = "TurnupFail";

        public const string FSM_STATUS_TURNUP_POWER_DEPLOY_WAIT = "TurnupPowerDeployWait";

        public const string FSM_STATUS_TURNUP_SUCCESS = "TurnupSuccess";

        public const string FSM_STATUS_UNCONFIG_SO_LBEGIN = "UnconfigSoLBegin";

        public const string FSM_STATUS_UNCONFIG_SO_LEXECUTE = "UnconfigSoLExecute";

        public const string FSM_STATUS_UNCONFIG_SO_LFAIL = "UnconfigSoLFail";

        public const string FSM_STATUS_UNCONFIG_SO_LSUCCESS = "UnconfigSoLSuccess";

        public const string FSM_STATUS_UPDATE_ADAPTOR_BEGIN = "UpdateAdaptorBegin";

        public const string FSM_STATUS_UPDATE_ADAPTOR_CHECK_POWER_AVAILABILITY = "UpdateAdaptorCheckPowerAvailability";

        public const string FSM_STATUS_UPDATE_ADAPTOR_FAIL = "UpdateAdaptorFail";

        public const string FSM_STATUS_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_LOCAL = "UpdateAdaptorPollUpdateStatusLocal";

        public const string FSM_STATUS_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_PEER = "UpdateAdaptorPollUpdateStatusPeer";

        public const string FSM_STATUS_UPDATE_ADAPTOR_POWER_DEPLOY_WAIT = "UpdateAdaptorPowerDeployWait";

        public const string FSM_STATUS_UPDATE_ADAPTOR_POWER_OFF = "UpdateAdaptorPowerOff";

        public const string FSM_STATUS_UPDATE_ADAPTOR_POWER_ON = "UpdateAdaptorPowerOn";

        public const string FSM_STATUS_UPDATE_ADAPTOR_SUCCESS = "UpdateAdaptorSuccess";

        public const string FSM_STATUS_UPDATE_ADAPTOR_UPDATE_REQUEST_LOCAL = "UpdateAdaptorUpdateRequestLocal";

        public const string FSM_STATUS_UPDATE_ADAPTOR_UPDATE_REQUEST_PEER = "UpdateAdaptorUpdateRequestPeer";

        public const string FSM_STATUS_UPDATE_BIOSBEGIN = "UpdateBIOSBegin";

        public const string FSM_STATUS_UPDATE_BIOSCLEAR = "UpdateBIOSClear";

        public const string FSM_STATUS_UPDATE_BIOSFAIL = "UpdateBIOSFail";

        public const string FSM_STATUS_UPDATE_BIOSPOLL_CLEAR_STATUS = "UpdateBIOSPollClearStatus";

        public const string FSM_STATUS_UPDATE_BIOSPOLL_UPDATE_STATUS = "UpdateBIOSPollUpdateStatus";

        public const string FSM_STATUS_UPDATE_BIOSSUCCESS = "UpdateBIOSSuccess";

        public const string FSM_STATUS_UPDATE_BIOSUPDATE_REQUEST = "UpdateBIOSUpdateRequest";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_BEGIN = "UpdateBoardControllerBegin";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_CHECK_POWER_AVAILABILITY = "UpdateBoardControllerCheckPowerAvailability";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_FAIL = "UpdateBoardControllerFail";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_POLL_BOARD_CTRL_POWER_CYCLE = "UpdateBoardControllerPollBoardCtrlPowerCycle";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_POLL_UPDATE_STATUS = "UpdateBoardControllerPollUpdateStatus";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_POWER_CYCLE_BOARD = "UpdateBoardControllerPowerCycleBoard";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_POWER_DEPLOY_WAIT = "UpdateBoardControllerPowerDeployWait";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_PREPARE_FOR_UPDATE = "UpdateBoardControllerPrepareForUpdate";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_SERVER_POWER_OFF = "UpdateBoardControllerServerPowerOff";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_SERVER_POWER_ON = "UpdateBoardControllerServerPowerOn";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_SUCCESS = "UpdateBoardControllerSuccess";

        public const string FSM_STATUS_UPDATE_BOARD_CONTROLLER_UPDATE_REQUEST = "UpdateBoardControllerUpdateRequest";

        public const string FSM_STATUS_CLEAR_TPMBEGIN = "clearTPMBegin";

        public const string FSM_STATUS_CLEAR_TPMBIOS_POST_COMPLETION = "clearTPMBiosPostCompletion";

        public const string FSM_STATUS_CLEAR_TPMBLADE_POWER_OFF = "clearTPMBladePowerOff";

        public const string FSM_STATUS_CLEAR_TPMBLADE_POWER_ON = "clearTPMBladePowerOn";

        public const string FSM_STATUS_CLEAR_TPMBOOT_HOST = "clearTPMBootHost";

        public const string FSM_STATUS_CLEAR_TPMCLEAR = "clearTPMClear";

        public const string FSM_STATUS_CLEAR_TPMFAIL = "clearTPMFail";

        public const string FSM_STATUS_CLEAR_TPMPRE_SANITIZE = "clearTPMPreSanitize";

        public const string FSM_STATUS_CLEAR_TPMREAD_SM_BIOS = "clearTPMReadSmBios";

        public const string FSM_STATUS_CLEAR_TPMRECONFIG_BIOS = "clearTPMReconfigBios";

        public const string FSM_STATUS_CLEAR_TPMSANITIZE = "clearTPMSanitize";

        public const string FSM_STATUS_CLEAR_TPMSETUP_VMEDIA = "clearTPMSetupVmedia";

        public const string FSM_STATUS_CLEAR_TPMSTOP_VMEDIA_LOCAL = "clearTPMStopVMediaLocal";

        public const string FSM_STATUS_CLEAR_TPMSTOP_VMEDIA_PEER = "clearTPMStopVMediaPeer";

        public const string FSM_STATUS_CLEAR_TPMSUCCESS = "clearTPMSuccess";

        public const string FSM_STATUS_CLEAR_TPMUNCONFIG_VMEDIA = "clearTPMUnconfigVmedia";

        /// <summary>
        /// nop equals FSM_PREV_NOP. With no flow prefix, it is missed by every flow-name StartsWith
        /// test on status text.
        /// </summary>
        public const string FSM_STATUS_NOP = "nop";

        public const string FSM_STATUS_UPDATE_EXT_USERS_BEGIN = "updateExtUsersBegin";

        public const string FSM_STATUS_UPDATE_EXT_USERS_DEPLOY = "updateExtUsersDeploy";

        public const string FSM_STATUS_UPDATE_EXT_USERS_FAIL = "updateExtUsersFail";

        public const string FSM_STATUS_UPDATE_EXT_USERS_SUCCESS = "updateExtUsersSuccess";

        /// <summary>
        /// INT_ID_NONE has the same lower-case none text as ASSOCIATION_NONE and
        /// FSM_RMT_INV_ERR_CODE_NONE.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Eight values in three spellings: single words, camel-case resetToFactory and hyphenated
        /// upgrade-firmware. discovered is the same text as CHECK_POINT_DISCOVERED, and
        /// undiscovered the same as DISCOVERY_UNDISCOVERED.
        /// </summary>
        public const string LC_DECOMMISSION = "decommission";

        public const string LC_DISCOVERED = "discovered";

        public const string LC_MIGRATE = "migrate";

        public const string LC_REDISCOVER = "rediscover";

        public const string LC_REMOVE = "remove";

        public const string LC_RESET_TO_FACTORY = "resetToFactory";

        public const string LC_UNDISCOVERED = "undiscovered";

        public const string LC_UPGRADE_FIRMWARE = "upgrade-firmware";

        /// <summary>
        /// Three low-voltage values. not-applicable is the same text as MEMORY_SPEED_NOT_APPLICABLE
        /// and MFG_TIME_NOT_APPLICABLE.
        /// </summary>
        public const string LOW_VOLTAGE_MEMORY_LOW_VOLTAGE = "low-voltage";

        public const string LOW_VOLTAGE_MEMORY_NOT_APPLICABLE = "not-applicable";

        public const string LOW_VOLTAGE_MEMORY_REGULAR_VOLTAGE = "regular-voltage";

        /// <summary>
        /// These three are upper-case. MANAGING_INST_NONE is NONE, so ordinal comparison never
        /// makes it equal to the lower-case none of ASSOCIATION_NONE, INT_ID_NONE or
        /// FSM_RMT_INV_ERR_CODE_NONE.
        /// </summary>
        public const string MANAGING_INST_A = "A";

        public const string MANAGING_INST_B = "B";

        public const string MANAGING_INST_NONE = "NONE";

        /// <summary>
        /// LoadFromXml copies the memorySpeed attribute as raw text, so the field can hold any text
        /// the element carries, not only these two values; callers comparing against them must
        /// allow for other text.
        /// </summary>
        public const string MEMORY_SPEED_NOT_APPLICABLE = "not-applicable";

        public const string MEMORY_SPEED_UNSPECIFIED = "unspecified";

        /// <summary>
        /// LoadFromXml has no case for an mfgTime attribute, so that text is kept in the
        /// extra-property store; the mfgTime field is not set by it.
        /// </summary>
        public const string MFG_TIME_NOT_APPLICABLE = "not-applicable";

        /// <summary>
        /// Thirteen operational power values. on is a prefix of online, and off a prefix of offduty
        /// and offline, so StartsWith("on") or StartsWith("off") matches more than one value.
        /// </summary>
        public const string OPER_POWER_DEGRADED = "degraded";

        public const string OPER_POWER_ERROR = "error";

        public const string OPER_POWER_FAILED = "failed";

        public const string OPER_POWER_NOT_SUPPORTED = "not-supported";

        public const string OPER_POWER_OFF = "off";

        public const string OPER_POWER_OFFDUTY = "offduty";

        public const string OPER_POWER_OFFLINE = "offline";

        public const string OPER_POWER_OK = "ok";

        public const string OPER_POWER_ON = "on";

        public const string OPER_POWER_ONLINE = "online";

        public const string OPER_POWER_POWER_SAVE = "power-save";

        public const string OPER_POWER_TEST = "test";

        public const string OPER_POWER_UNKNOWN = "unknown";

        /// <summary>
        /// Five transition source values. software is a prefix of software_mcserver, which also
        /// uses an underscore where the other values use hyphens.
        /// </summary>
        public const string OPER_PWR_TRANS_SRC_SOFTWARE = "software";

        public const string OPER_PWR_TRANS_SRC_SOFTWARE__MCSERVER = "software_mcserver";

        public const string OPER_PWR_TRANS_SRC_UNKNOWN = "unknown";

        public const string OPER_PWR_TRANS_SRC_USER_FP = "user-fp";

        public const string OPER_PWR_TRANS_SRC_USER_UNKNOWN = "user-unknown";

        /// <summary>
        /// Operational state values. An EndsWith("-failed") test matches six of them (compute,
        /// diagnostics, discovery, maintenance, test and unconfig) but not config-failure, which
        /// ends in failure.
        /// </summary>
        public const string OPER_STATE_BIOS_RESTORE = "bios-restore";

        public const string OPER_STATE_CMOS_RESET = "cmos-reset";

        public const string OPER_STATE_COMPUTE_FAILED = "compute-failed";

        public const string OPER_STATE_COMPUTE_MISMATCH = "compute-mismatch";

        public const string OPER_STATE_CONFIG = "config";

        public const string OPER_STATE_CONFIG_FAILURE = "config-failure";

        /// <summary>
        /// The state text decomissioning and LC_DECOMMISSION's text decommission differ by one
        /// letter, so they never compare equal; OPERABILITY_DECOMISSIONING shares this spelling.
        /// </summary>
        public const string OPER_STATE_DECOMISSIONING = "decomissioning";

        public const string OPER_STATE_DEGRADED = "degraded";

        public const string OPER_STATE_DIAGNOSTICS = "diagnostics";

        public const string OPER_STATE_DIAGNOSTICS_FAILED = "diagnostics-failed";

        public const string OPER_STATE_DISABLED = "disabled";

        public const string OPER_STATE_DISCOVERY = "discovery";

        public const string OPER_STATE_DISCOVERY_FAILED = "discovery-failed";

        public const string OPER_STATE_INACCESSIBLE = "inaccessible";

        public const string OPER_STATE_INDETERMINATE = "indeterminate";

        public const string OPER_STATE_INOPERABLE = "inoperable";

        public const string OPER_STATE_MAINTENANCE = "maintenance";

        public const string OPER_STATE_MAINTENANCE_FAILED = "maintenance-failed";

        public const string OPER_STATE_OK = "ok";

        public const string OPER_STATE_PENDING_REASSOCIATION = "pending-reassociation";

        public const string OPER_STATE_PENDING_REBOOT = "pending-reboot";

        public const string OPER_STATE_POWER_OFF = "power-off";

        public const string OPER_STATE_POWER_PROBLEM = "power-problem";

        public const string OPER_STATE_REMOVED = "removed";

        public const string OPER_STATE_RESTART = "restart";

        public const string OPER_STATE_SVNIC_NOT_PRESENT = "svnic-not-present";

        public const string OPER_STATE_TEST = "test";

        public const string OPER_STATE_TEST_FAILED = "test-failed";

        public const string OPER_STATE_THERMAL_PROBLEM = "thermal-problem";

        public const string OPER_STATE_UNASSOCIATED = "unassociated";

        public const string OPER_STATE_UNCONFIG = "unconfig";

        public const string OPER_STATE_UNCONFIG_FAILED = "unconfig-failed";

        public const string OPER_STATE_VOLTAGE_PROBLEM = "voltage-problem";

        /// <summary>
        /// Operability values. Many share text with OPER_STATE values, among them config, degraded,
        /// disabled, discovery, discovery-failed, inoperable, power-problem, removed,
        /// thermal-problem and voltage-problem, so a string alone does not show which of the two
        /// properties it came from.
        /// </summary>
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

        /// <summary>
        /// powered-off here and OPER_STATE_POWER_OFF's power-off differ by two letters and are not
        /// equal.
        /// </summary>
        public const string OPERABILITY_POWERED_OFF = "powered-off";

        public const string OPERABILITY_REMOVED = "removed";

        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";

        public const string OPERABILITY_UNKNOWN = "unknown";

        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";

        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";

        /// <summary>
        /// Three policy owner values. EndsWith("policy") matches both policy and pending-policy, so
        /// only equality tells the settled owner from the pending one.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Sixteen presence values. StartsWith("equipped") matches seven of them,
        /// StartsWith("mismatch") three and StartsWith("missing") two, so whole-string equality is
        /// needed to pick out, for example, plain equipped.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";

        public const string PRESENCE_EQUIPPED = "equipped";

        public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";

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

        public const string PRESENCE_UNAUTHORIZED = "unauthorized";

        public const string PRESENCE_UNKNOWN = "unknown";

        /// <summary>
        /// Each mask is a single bit: 16 is 1&lt;&lt;4, each following mask doubles, and 2048 is
        /// 1&lt;&lt;11. Separate bits let several changed fields be recorded in one uint and each
        /// be tested alone with a bitwise AND, as WriteXml does with dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0_ADMINPOWER = 16u;

        private const uint FLD_MASK0_CHILDACTION = 32u;

        private const uint FLD_MASK0_DESCR = 64u;

        private const uint FLD_MASK0_LC = 128u;

        private const uint FLD_MASK0_NAME = 256u;

        private const uint FLD_MASK0_POLICYOWNER = 512u;

        private const uint FLD_MASK0_SERVERINSTANCEID = 1024u;

        private const uint FLD_MASK0_USRLBL = 2048u;

        /// <summary>
        /// 4095 is 2^12 - 1, all twelve low bits set. It covers the eight masks above, whose sum is
        /// 16 + 32 + ... + 2048 = 4080, plus the four lowest bits 1, 2, 4 and 8 that make up the
        /// remaining 15.
        /// </summary>
        private const uint FLD_MASK0 = 4095u;

        /// <summary>
        /// The metadata fields are static, so every instance shares them. Because they are
        /// readonly, each can be assigned only during type initialisation; the fourteen that Meta
        /// lists are assigned in the static constructor below.
        /// </summary>
        public static readonly UcsPropertyMeta AdminPowerMeta;

        public static readonly UcsPropertyMeta AdminStateMeta;

        public static readonly UcsPropertyMeta AssignedToDnMeta;

        public static readonly UcsPropertyMeta AssociationMeta;

        public static readonly UcsPropertyMeta AvailabilityMeta;

        public static readonly UcsPropertyMeta AvailableMemoryMeta;

        public static readonly UcsPropertyMeta ChassisIdMeta;

        public static readonly UcsPropertyMeta CheckPointMeta;

        public static readonly UcsPropertyMeta ConnPathMeta;

        public static readonly UcsPropertyMeta ConnStatusMeta;

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DiscoveryMeta;

        public static readonly UcsPropertyMeta DiscoveryStatusMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta LcMeta;

        public static readonly UcsPropertyMeta LcTsMeta;

        public static readonly UcsPropertyMeta LocalIdMeta;

        public static readonly UcsPropertyMeta LowVoltageMemoryMeta;

        public static readonly UcsPropertyMeta ManagingInstMeta;

        public static readonly UcsPropertyMeta MemorySpeedMeta;

        public static readonly UcsPropertyMeta MfgTimeMeta;

        public static readonly UcsPropertyMeta ModelMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta NumOf40GAdaptorsWithOldFwMeta;

        public static readonly UcsPropertyMeta NumOf40GAdaptorsWithUnknownFwMeta;

        public static readonly UcsPropertyMeta NumOfAdaptorsMeta;

        public static readonly UcsPropertyMeta NumOfCoresMeta;

        public static readonly UcsPropertyMeta NumOfCoresEnabledMeta;

        public static readonly UcsPropertyMeta NumOfCpusMeta;

        public static readonly UcsPropertyMeta NumOfEthHostIfsMeta;

        public static readonly UcsPropertyMeta NumOfFcHostIfsMeta;

        public static readonly UcsPropertyMeta NumOfThreadsMeta;

        public static readonly UcsPropertyMeta OperPowerMeta;

        public static readonly UcsPropertyMeta OperPwrTransSrcMeta;

        public static readonly UcsPropertyMeta OperQualifierMeta;

        public static readonly UcsPropertyMeta OperStateMeta;

        public static readonly UcsPropertyMeta OperabilityMeta;

        public static readonly UcsPropertyMeta OriginalUuidMeta;

        public static readonly UcsPropertyMeta PartNumberMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta PresenceMeta;

        public static readonly UcsPropertyMeta RevisionMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta ServerIdMeta;

        public static readonly UcsPropertyMeta ServerInstanceIdMeta;

        public static readonly UcsPropertyMeta SlotIdMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TotalMemoryMeta;

        public static readonly UcsPropertyMeta UsrLblMeta;

        public static readonly UcsPropertyMeta UuidMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsPropertyMeta VidMeta;

        /// <summary>
        /// Meta is built last in the static constructor because its constructor call reads the
        /// property metadata fields into an array; built earlier, that array would hold null
        /// entries.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// LoadFromXml assigns fourteen attributes by name: dn, rn, status and eleven of the fields
        /// below. An attribute such as adminPower, availability or fsmStatus has a field here but
        /// no case there, so it is stored in the extra-property store and its field keeps whatever
        /// value it already had.
        /// </summary>
        private string adminPower;

        private string adminState;

        private string assignedToDn;

        private string association;

        private string availability;

        /// <summary>
        /// availableMemory is a uint, ranging from 0 to 4294967295.
        /// </summary>
        private uint availableMemory;

        private uint chassisId;

        private string checkPoint;

        private string childAction;

        private string connPath;

        private string connStatus;

        private string descr;

        private string discovery;

        private string discoveryStatus;

        /// <summary>
        /// fltAggr is a 64-bit unsigned value, the widest numeric field here.
        /// </summary>
        private ulong fltAggr;

        private string fsmDescr;

        private string fsmFlags;

        private string fsmPrev;

        /// <summary>
        /// fsmProgr and fsmTry are bytes, so each ranges from 0 to 255.
        /// </summary>
        private byte fsmProgr;

        private string fsmRmtInvErrCode;

        private string fsmRmtInvErrDescr;

        private string fsmRmtInvRslt;

        private string fsmStageDescr;

        private string fsmStamp;

        private string fsmStatus;

        private byte fsmTry;

        private string intId;

        private string lc;

        private string lcTs;

        private string localId;

        private string lowVoltageMemory;

        private string managingInst;

        private string memorySpeed;

        private string mfgTime;

        private string model;

        private string name;

        /// <summary>
        /// The adaptor counts are bytes, 0 to 255.
        /// </summary>
        private byte numOf40GAdaptorsWithOldFw;

        private byte numOf40GAdaptorsWithUnknownFw;

        private byte numOfAdaptors;

        /// <summary>
        /// numOfCores is read with XmlConvert.ToUInt16, so it ranges from 0 to 65535. An attribute
        /// value of 70000 raises OverflowException; the text then goes to the extra-property store
        /// and this field keeps its earlier value.
        /// </summary>
        private ushort numOfCores;

        private ushort numOfCoresEnabled;

        /// <summary>
        /// numOfCpus is read with XmlConvert.ToByte, so 255 is the largest value it accepts; "256"
        /// overflows and is kept as text in the extra-property store instead.
        /// </summary>
        private byte numOfCpus;

        private ushort numOfEthHostIfs;

        private ushort numOfFcHostIfs;

        /// <summary>
        /// numOfThreads is read with XmlConvert.ToUInt16, 0 to 65535, under the same overflow rule
        /// as numOfCores.
        /// </summary>
        private ushort numOfThreads;

        private string operPower;

        private string operPwrTransSrc;

        private string operQualifier;

        private string operState;

        private string operability;

        private string originalUuid;

        private string partNumber;

        private uint policyLevel;

        private string policyOwner;

        private string presence;

        private string revision;

        private string sacl;

        private string serial;

        private string serverId;

        private uint serverInstanceId;

        private uint slotId;

        /// <summary>
        /// totalMemory is read with XmlConvert.ToUInt32, so "4294967296" overflows and goes to the
        /// extra-property store, while this field keeps its earlier value.
        /// </summary>
        private uint totalMemory;

        private string usrLbl;

        private string uuid;

        private string vendor;

        private string vid;

        /// <summary>
        /// AccessPrivilege is static, so one array is shared by all instances of the class. The
        /// static constructor shown does not assign it.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Property AssignedToDn
        /// </summary>
        public string AssignedToDn
        {
            // Returns the text last read from the assignedToDn attribute, or null if the field was
            // never set. LoadFromXml assigns only attributes it finds, so a later load without
            // this attribute leaves the old text in place.
            get { return assignedToDn; }
        }

        /// <summary>
        /// Property MemorySpeed
        /// </summary>
        public string MemorySpeed
        {
            // The text is returned exactly as loaded; it is not checked against
            // MEMORY_SPEED_NOT_APPLICABLE or MEMORY_SPEED_UNSPECIFIED.
            get { return memorySpeed; }
        }

        /// <summary>
        /// Property Model
        /// </summary>
        public string Model
        {
            get { return model; }
        }

        /// <summary>
        /// Property NumOfCores
        /// </summary>
        public ushort NumOfCores
        {
            // A failed parse does not reset the field, so after a bad numOfCores value the getter
            // still returns the last good value, or 0 if the field was never set.
            get { return numOfCores; }
        }

        /// <summary>
        /// Property NumOfCpus
        /// </summary>
        public byte NumOfCpus
        {
            // Arithmetic on this byte and NumOfCores promotes both to int: 255 * 65535 = 16711425,
            // which fits easily, so a product of the two cannot overflow.
            get { return numOfCpus; }
        }

        /// <summary>
        /// Property NumOfThreads
        /// </summary>
        public ushort NumOfThreads
        {
            // Holds the value loaded from numOfThreads, 0 to 65535; as with the other numeric
            // getters, a bad or out-of-range attribute leaves the earlier value in place.
            get { return numOfThreads; }
        }

        /// <summary>
        /// Property OriginalUuid
        /// </summary>
        public string OriginalUuid
        {
            get { return originalUuid; }
        }

        /// <summary>
        /// Property PartNumber
        /// </summary>
        public string PartNumber
        {
            get { return partNumber; }
        }

        /// <summary>
        /// Property Revision
        /// </summary>
        public string Revision
        {
            get { return revision; }
        }

        /// <summary>
        /// Property Serial
        /// </summary>
        public string Serial
        {
            get { return serial; }
        }

        /// <summary>
        /// Property TotalMemory
        /// </summary>
        public uint TotalMemory
        {
            // No unit is attached to totalMemory here; the getter returns the uint exactly as
            // XmlConvert.ToUInt32 parsed it.
            get { return totalMemory; }
        }

        /// <summary>
        /// Runs once, before the first use of the type, and builds metadata for fourteen
        /// properties. Each call passes the Pascal-case property name, the camel-case attribute
        /// name, the CLR type, a version tag, an access type, three nulls and two empty string
        /// arrays. The attribute names match both the case labels in LoadFromXml and the names
        /// WriteXml writes.
        /// </summary>
        static ComputeServerUnit()
        {
            AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            MemorySpeedMeta = new UcsPropertyMeta("MemorySpeed", "memorySpeed", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            // The type given for each numeric property matches its backing field and its
            // XmlConvert call: ushort with ToUInt16 for numOfCores and numOfThreads, byte with
            // ToByte for numOfCpus, and uint with ToUInt32 for totalMemory.
            NumOfCoresMeta = new UcsPropertyMeta("NumOfCores", "numOfCores", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            NumOfCpusMeta = new UcsPropertyMeta("NumOfCpus", "numOfCpus", typeof(byte), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            NumOfThreadsMeta = new UcsPropertyMeta("NumOfThreads", "numOfThreads", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            OriginalUuidMeta = new UcsPropertyMeta("OriginalUuid", "originalUuid", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            // Status is the one property of the fourteen marked ReadWrite; the other thirteen are
            // ReadOnly.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[0]);
            TotalMemoryMeta = new UcsPropertyMeta("TotalMemory", "totalMemory", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            // The class metadata names the XML element computeServerUnit, the same name the first
            // WriteXml overload passes, and gives a naming pattern with SlotId and
            // ServerInstanceId placeholders.
            Meta = new UcsMoMeta("ComputeServerUnit", "computeServerUnit", "server-[SlotId]-[ServerInstanceId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[0],
                new UcsPropertyMeta[] { AssignedToDnMeta, DnMeta, MemorySpeedMeta, ModelMeta, NumOfCoresMeta, NumOfCpusMeta, NumOfThreadsMeta, OriginalUuidMeta, PartNumberMeta, RevisionMeta, RnMeta, SerialMeta, StatusMeta, TotalMemoryMeta });
        }

        /// <summary>
        /// Writes this object as a computeServerUnit element by passing that name to the overload
        /// below; with no option given, every attribute is written.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "computeServerUnit", option);
        }

        /// <summary>
        /// The properties of this class are read-only, so they are written only with
        /// WriteXmlOption.All; dn, rn, status and the extra properties follow their dirty bits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In a dirty-only write, an unchanged object writes nothing at all, not even its start
            // tag or its children, because the return comes before WriteStartElement and
            // childWriteXml.
            if (WriteXmlOption.Dirty == option && !IsDirty())
            {
                return;
            }
            // All attributes must be written between WriteStartElement and the first child
            // content, because an XmlWriter rejects attributes once element content has begun.
            // That is why childWriteXml runs only after the last attribute.
            w.WriteStartElement(localName);
            // The read-only properties are tested against All, not against a dirty bit, so a Dirty
            // write or any other option leaves them out.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            }
            // dn is written for every option except Dirty, and in a Dirty write only when its bit
            // is set in dirtyMask0. For example, if dirtyMask0 holds only the status bit, a Dirty
            // write emits status but omits dn and rn.
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_DN))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("memorySpeed", this.memorySpeed);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString gives culture-invariant digits, so numOfCores 24 becomes
                // "24" whatever the current culture; LoadFromXml reads it back with the matching
                // XmlConvert.ToUInt16.
                w.WriteAttributeString("numOfCores", XmlConvert.ToString(this.numOfCores));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("numOfCpus", XmlConvert.ToString(this.numOfCpus));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("numOfThreads", XmlConvert.ToString(this.numOfThreads));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("originalUuid", this.originalUuid);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("partNumber", this.partNumber);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("revision", this.revision);
            }
            // rn follows the same rule as dn, tested against its own mask bit.
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_RN))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("serial", this.serial);
            }
            // status is the only ReadWrite property in the metadata, and like dn and rn it is
            // written in a Dirty write only when its bit is set.
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_STATUS))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalMemory", XmlConvert.ToString(this.totalMemory));
            }
            // All extra properties share one mask bit, so a Dirty write includes either all of
            // them or none. They follow the fixed attributes, in the order the store enumerates
            // them.
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_XTRAPROPERTY))
            {
                foreach (KeyValuePair<string, string> kvp in this.xtraProperty)
                {
                    // Keys are stored through FirstCharUpper when loaded and written back through
                    // FirstCharLower, so the attribute name written is derived from the stored key
                    // rather than kept as the original text.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }
            // Children are written inside this element, after every attribute and before the end
            // tag, with the same option passed on unchanged.
            this.childWriteXml(w, option);
            // Closes the element opened above; if nothing was written inside it, XmlWriter closes
            // it as an empty tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on a start tag. It reads that tag's attributes into the fields and,
        /// unless the element is empty, reads forward, building a child object for each nested
        /// element until it meets an end element. Each child's load must consume its own subtree,
        /// so this loop next sees a sibling or this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute, it reports false, and an empty element
            // would then be treated as having content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is parsed and is passed unchanged to every
            // child; it defaults to null.
            SetHandle(handle);
            // MoveToNextAttribute returns false when the element has no attributes or the last one
            // has been read, leaving the reader on the element or on its last attribute. Either
            // way, the Read in the child loop moves past the start tag.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively, so NumOfCores or
                    // numofcores falls to the default branch and becomes an extra property.
                    switch (r.Name)
                    {
                        case "assignedToDn":
                            this.assignedToDn = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "memorySpeed":
                            this.memorySpeed = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "numOfCores":
                            // XmlConvert.ToUInt16 throws FormatException for text such as "abc"
                            // and OverflowException for "70000". Both are caught below, so the
                            // field keeps its previous value.
                            this.numOfCores = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "numOfCpus":
                            // For a byte, "255" is the largest value accepted; "256" overflows,
                            // and the text is kept as an extra property instead.
                            this.numOfCpus = XmlConvert.ToByte(r.Value);
                            break;
                        case "numOfThreads":
                            this.numOfThreads = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "originalUuid":
                            this.originalUuid = r.Value;
                            break;
                        case "partNumber":
                            this.partNumber = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalMemory":
                            // "4294967295" is the largest value ToUInt32 accepts here; anything
                            // larger or non-numeric leaves totalMemory unchanged.
                            this.totalMemory = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Any attribute without a case here, including ones such as adminPower
                            // or operState that have a field in this class, lands in the
                            // extra-property store under a key made by FirstCharUpper.
                            this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                            break;
                    }
                }
                catch (FormatException)
                {
                    // A value that does not parse as its type is kept as an extra property.
                    this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                }
                catch (OverflowException)
                {
                    // Out-of-range numbers are kept the same way as unparsable ones. Only these
                    // two exception types are caught, so any other error raised while reading
                    // still leaves the method.
                    this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would walk into its siblings and stop
            // at the parent's end tag. Returning here keeps the reader within this element.
            if (isEmpty)
            {
                return;
            }
            // Read returns false only at the end of input; in that case the loop ends without
            // having found an end tag.
            while (r.Read())
            {
                // The first end element seen is this element's own end tag, provided each child's
                // LoadFromXml stops on its own end tag, as this method does.
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }
                // Text, whitespace, comments and other node types fail both tests and are skipped.
                if (XmlNodeType.Element == r.NodeType)
                {
                    // The element name selects the class to build, and the child is created before
                    // any of its attributes are read.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    // The child joins this object's children before its own load runs, so if that
                    // load throws, the partly loaded child is already in the list.
                    this.child.Add(mo);
                    // Loading moves the reader through the child's subtree. On return, the reader
                    // sits on the child's end tag, or, for an empty child, on its start tag or
                    // last attribute, and the next Read moves past it.
                    mo.LoadFromXml(r, handle);
                }
            }
        }
    }
}
