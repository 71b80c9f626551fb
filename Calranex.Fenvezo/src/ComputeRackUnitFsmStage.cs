/*
 * Holds one named stage record as a managed object that is filled from XML and written back to
 * XML: stage name, description, order, retry count, stage status, update time and access-control
 * string. LoadFromXml copies the attributes it recognises into private fields and sends unknown or
 * unparsable ones to the inherited extra-property collection. It then creates a child object
 * through ClassFactory for each nested element and loads it with the same reader and handle.
 * WriteXml writes the same attributes in Normal mode, writes nothing in Dirty mode unless the
 * object reports itself dirty, and leaves nested output to the inherited childWriteXml. The static
 * constructor builds the property metadata once, binding Name to the NAME_ constants, StageStatus
 * to the STAGE_STATUS_ constants and the relative name to the "stage-[Name]" form that MakeRn also
 * produces. No property has a setter, so apart from loading, the only state changes made here are
 * AddChild and MarkDirty.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Every field is private and exposed only through a getter, and LoadFromXml is the one member
    /// that assigns them. An instance made with the parameterless constructor therefore keeps null
    /// strings and zero numbers until XML is loaded into it. The members dn, rn, status, child,
    /// xtraProperty and dirtyMask0 are used here but declared in a base class.
    /// </summary>
    public class ComputeRackUnitFsmStage : FenvezoManagedObject
    {
        #region Constants

        /// <summary> Config string for LAST_UPDATE_TIME  </summary>
        public const string LAST_UPDATE_TIME_ = ""; // ""

        /// <summary>
        /// Stage-name values for the ActivateAdaptor operation. Like most groups below, it shares
        /// one prefix and has Begin, Fail and Success entries, with Local and Peer variants where a
        /// step exists twice. These are compile-time constants, so other assemblies copy the values
        /// when they compile; if a value changes here, those callers must be rebuilt. A loaded name
        /// keeps the exact attribute text, and C# string equality is ordinal and case-sensitive, so
        /// code that matches a loaded name against these must use the values exactly as written.
        /// </summary>
        public const string NAME_ACTIVATE_ADAPTOR_ACTIVATE_LOCAL = "ActivateAdaptorActivateLocal"; // "ActivateAdaptorActivateLocal"
        public const string NAME_ACTIVATE_ADAPTOR_ACTIVATE_PEER = "ActivateAdaptorActivatePeer"; // "ActivateAdaptorActivatePeer"
        public const string NAME_ACTIVATE_ADAPTOR_BEGIN = "ActivateAdaptorBegin"; // "ActivateAdaptorBegin"
        public const string NAME_ACTIVATE_ADAPTOR_CHECK_POWER_AVAILABILITY = "ActivateAdaptorCheckPowerAvailability"; // "ActivateAdaptorCheckPowerAvailability"
        public const string NAME_ACTIVATE_ADAPTOR_DEASSERT_RESET_BYPASS = "ActivateAdaptorDeassertResetBypass"; // "ActivateAdaptorDeassertResetBypass"
        public const string NAME_ACTIVATE_ADAPTOR_FAIL = "ActivateAdaptorFail"; // "ActivateAdaptorFail"
        public const string NAME_ACTIVATE_ADAPTOR_POWER_DEPLOY_WAIT = "ActivateAdaptorPowerDeployWait"; // "ActivateAdaptorPowerDeployWait"
        public const string NAME_ACTIVATE_ADAPTOR_POWER_ON = "ActivateAdaptorPowerOn"; // "ActivateAdaptorPowerOn"
        public const string NAME_ACTIVATE_ADAPTOR_RESET = "ActivateAdaptorReset"; // "ActivateAdaptorReset"
        public const string NAME_ACTIVATE_ADAPTOR_SUCCESS = "ActivateAdaptorSuccess"; // "ActivateAdaptorSuccess"
        /// <summary>
        /// ActivateBIOS group. The constant names join "BIOS" to the next word, so
        /// NAME_ACTIVATE_BIOSACTIVATE holds "ActivateBIOSActivate". A search for a word-split name
        /// such as NAME_ACTIVATE_BIOS_ACTIVATE finds nothing; search by value instead.
        /// </summary>
        public const string NAME_ACTIVATE_BIOSACTIVATE = "ActivateBIOSActivate"; // "ActivateBIOSActivate"
        public const string NAME_ACTIVATE_BIOSBEGIN = "ActivateBIOSBegin"; // "ActivateBIOSBegin"
        public const string NAME_ACTIVATE_BIOSCHECK_POWER_AVAILABILITY = "ActivateBIOSCheckPowerAvailability"; // "ActivateBIOSCheckPowerAvailability"
        public const string NAME_ACTIVATE_BIOSCLEAR = "ActivateBIOSClear"; // "ActivateBIOSClear"
        public const string NAME_ACTIVATE_BIOSFAIL = "ActivateBIOSFail"; // "ActivateBIOSFail"
        public const string NAME_ACTIVATE_BIOSPOLL_ACTIVATE_STATUS = "ActivateBIOSPollActivateStatus"; // "ActivateBIOSPollActivateStatus"
        public const string NAME_ACTIVATE_BIOSPOLL_CLEAR_STATUS = "ActivateBIOSPollClearStatus"; // "ActivateBIOSPollClearStatus"
        public const string NAME_ACTIVATE_BIOSPOWER_DEPLOY_WAIT = "ActivateBIOSPowerDeployWait"; // "ActivateBIOSPowerDeployWait"
        public const string NAME_ACTIVATE_BIOSPOWER_OFF = "ActivateBIOSPowerOff"; // "ActivateBIOSPowerOff"
        public const string NAME_ACTIVATE_BIOSPOWER_ON = "ActivateBIOSPowerOn"; // "ActivateBIOSPowerOn"
        public const string NAME_ACTIVATE_BIOSSUCCESS = "ActivateBIOSSuccess"; // "ActivateBIOSSuccess"
        public const string NAME_ACTIVATE_BIOSUPDATE_TOKENS = "ActivateBIOSUpdateTokens"; // "ActivateBIOSUpdateTokens"
        /// <summary>
        /// The AdapterReset group spells its prefix "Adapter", while the ActivateAdaptor and
        /// UpdateAdaptor groups use "Adaptor". A text search for one spelling misses the other
        /// groups.
        /// </summary>
        public const string NAME_ADAPTER_RESET_BEGIN = "AdapterResetBegin"; // "AdapterResetBegin"
        public const string NAME_ADAPTER_RESET_DEASSERT_RESET_BYPASS = "AdapterResetDeassertResetBypass"; // "AdapterResetDeassertResetBypass"
        public const string NAME_ADAPTER_RESET_FAIL = "AdapterResetFail"; // "AdapterResetFail"
        public const string NAME_ADAPTER_RESET_POWER_CYCLE = "AdapterResetPowerCycle"; // "AdapterResetPowerCycle"
        public const string NAME_ADAPTER_RESET_PRE_SANITIZE = "AdapterResetPreSanitize"; // "AdapterResetPreSanitize"
        public const string NAME_ADAPTER_RESET_SANITIZE = "AdapterResetSanitize"; // "AdapterResetSanitize"
        public const string NAME_ADAPTER_RESET_SUCCESS = "AdapterResetSuccess"; // "AdapterResetSuccess"
        /// <summary>
        /// Associate group, the largest set of names here. Many of its suffixes come in Local/Peer
        /// pairs, such as AssociateNicConfigPnuOSLocal and AssociateNicConfigPnuOSPeer. Many also
        /// reappear under the FwUpgrade, Disassociate or Discover prefixes, yet each prefixed value
        /// is its own constant with its own entry in the NameMeta list.
        /// </summary>
        public const string NAME_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_LOCAL = "AssociateActivateAdaptorNwFwLocal"; // "AssociateActivateAdaptorNwFwLocal"
        public const string NAME_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_PEER = "AssociateActivateAdaptorNwFwPeer"; // "AssociateActivateAdaptorNwFwPeer"
        public const string NAME_ASSOCIATE_ACTIVATE_BIOS = "AssociateActivateBios"; // "AssociateActivateBios"
        public const string NAME_ASSOCIATE_ACTIVATE_IBMCFW = "AssociateActivateIBMCFw"; // "AssociateActivateIBMCFw"
        public const string NAME_ASSOCIATE_BEGIN = "AssociateBegin"; // "AssociateBegin"
        public const string NAME_ASSOCIATE_BIOS_IMG_UPDATE = "AssociateBiosImgUpdate"; // "AssociateBiosImgUpdate"
        public const string NAME_ASSOCIATE_BIOS_POST_COMPLETION = "AssociateBiosPostCompletion"; // "AssociateBiosPostCompletion"
        public const string NAME_ASSOCIATE_BLADE_POWER_OFF = "AssociateBladePowerOff"; // "AssociateBladePowerOff"
        public const string NAME_ASSOCIATE_BMC_CONFIG_PNU_OS = "AssociateBmcConfigPnuOS"; // "AssociateBmcConfigPnuOS"
        public const string NAME_ASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL = "AssociateBmcPreconfigPnuOSLocal"; // "AssociateBmcPreconfigPnuOSLocal"
        public const string NAME_ASSOCIATE_BMC_PRECONFIG_PNU_OSPEER = "AssociateBmcPreconfigPnuOSPeer"; // "AssociateBmcPreconfigPnuOSPeer"
        public const string NAME_ASSOCIATE_BMC_UNCONFIG_PNU_OS = "AssociateBmcUnconfigPnuOS"; // "AssociateBmcUnconfigPnuOS"
        public const string NAME_ASSOCIATE_BOOT_HOST = "AssociateBootHost"; // "AssociateBootHost"
        public const string NAME_ASSOCIATE_BOOT_PNUOS = "AssociateBootPnuos"; // "AssociateBootPnuos"
        public const string NAME_ASSOCIATE_BOOT_WAIT = "AssociateBootWait"; // "AssociateBootWait"
        public const string NAME_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSLOCAL = "AssociateCalculateVlanGroupForHostOSLocal"; // "AssociateCalculateVlanGroupForHostOSLocal"
        public const string NAME_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSPEER = "AssociateCalculateVlanGroupForHostOSPeer"; // "AssociateCalculateVlanGroupForHostOSPeer"
        public const string NAME_ASSOCIATE_CHECK_POWER_AVAILABILITY = "AssociateCheckPowerAvailability"; // "AssociateCheckPowerAvailability"
        public const string NAME_ASSOCIATE_CALRANEX_OSOPEN_GATE = "AssociateCalranexOSOpenGate"; // "AssociateCalranexOSOpenGate"
        public const string NAME_ASSOCIATE_CLEAR_BIOS_UPDATE = "AssociateClearBiosUpdate"; // "AssociateClearBiosUpdate"
        public const string NAME_ASSOCIATE_CONFIG_GARVILIA_VMEDIA = "AssociateConfigGarviliaVMedia"; // "AssociateConfigGarviliaVMedia"
        public const string NAME_ASSOCIATE_CONFIG_EXT_MGMT_GW = "AssociateConfigExtMgmtGw"; // "AssociateConfigExtMgmtGw"
        public const string NAME_ASSOCIATE_CONFIG_EXT_MGMT_RULES = "AssociateConfigExtMgmtRules"; // "AssociateConfigExtMgmtRules"
        public const string NAME_ASSOCIATE_CONFIG_FAN_SPEED = "AssociateConfigFanSpeed"; // "AssociateConfigFanSpeed"
        public const string NAME_ASSOCIATE_CONFIG_FLEX_FLASH = "AssociateConfigFlexFlash"; // "AssociateConfigFlexFlash"
        /// <summary>
        /// Constant names split "SoL" as SO_L, so NAME_ASSOCIATE_CONFIG_SO_L holds
        /// "AssociateConfigSoL". The same split is used for DisassociateUnconfigSoL and for the
        /// ConfigSoL and UnconfigSoL groups.
        /// </summary>
        public const string NAME_ASSOCIATE_CONFIG_SO_L = "AssociateConfigSoL"; // "AssociateConfigSoL"
        public const string NAME_ASSOCIATE_CONFIG_USER_ACCESS = "AssociateConfigUserAccess"; // "AssociateConfigUserAccess"
        public const string NAME_ASSOCIATE_CONFIG_UUID = "AssociateConfigUuid"; // "AssociateConfigUuid"
        public const string NAME_ASSOCIATE_COPY_REMOTE = "AssociateCopyRemote"; // "AssociateCopyRemote"
        public const string NAME_ASSOCIATE_DEASSERT_RESET_BYPASS = "AssociateDeassertResetBypass"; // "AssociateDeassertResetBypass"
        public const string NAME_ASSOCIATE_DELETE_CURL_DOWNLOADED_IMAGES = "AssociateDeleteCurlDownloadedImages"; // "AssociateDeleteCurlDownloadedImages"
        public const string NAME_ASSOCIATE_DELETE_IMAGES_REMOTE = "AssociateDeleteImagesRemote"; // "AssociateDeleteImagesRemote"
        public const string NAME_ASSOCIATE_DOWNLOAD_IMAGES = "AssociateDownloadImages"; // "AssociateDownloadImages"
        public const string NAME_ASSOCIATE_FAIL = "AssociateFail"; // "AssociateFail"
        public const string NAME_ASSOCIATE_GRAPHICS_IMAGE_UPDATE = "AssociateGraphicsImageUpdate"; // "AssociateGraphicsImageUpdate"
        public const string NAME_ASSOCIATE_HAG_HOST_OSCONNECT = "AssociateHagHostOSConnect"; // "AssociateHagHostOSConnect"
        public const string NAME_ASSOCIATE_HAG_PNU_OSCONNECT = "AssociateHagPnuOSConnect"; // "AssociateHagPnuOSConnect"
        public const string NAME_ASSOCIATE_HAG_PNU_OSDISCONNECT = "AssociateHagPnuOSDisconnect"; // "AssociateHagPnuOSDisconnect"
        public const string NAME_ASSOCIATE_HBA_IMG_UPDATE = "AssociateHbaImgUpdate"; // "AssociateHbaImgUpdate"
        public const string NAME_ASSOCIATE_HOST_OSCONFIG = "AssociateHostOSConfig"; // "AssociateHostOSConfig"
        public const string NAME_ASSOCIATE_HOST_OSIDENT = "AssociateHostOSIdent"; // "AssociateHostOSIdent"
        public const string NAME_ASSOCIATE_HOST_OSPOLICY = "AssociateHostOSPolicy"; // "AssociateHostOSPolicy"
        public const string NAME_ASSOCIATE_HOST_OSVALIDATE = "AssociateHostOSValidate"; // "AssociateHostOSValidate"
        public const string NAME_ASSOCIATE_LOCAL_DISK_FW_UPDATE = "AssociateLocalDiskFwUpdate"; // "AssociateLocalDiskFwUpdate"
        public const string NAME_ASSOCIATE_MARK_ADAPTER_FOR_REBOOT = "AssociateMarkAdapterForReboot"; // "AssociateMarkAdapterForReboot"
        public const string NAME_ASSOCIATE_NIC_CONFIG_HOST_OSLOCAL = "AssociateNicConfigHostOSLocal"; // "AssociateNicConfigHostOSLocal"
        public const string NAME_ASSOCIATE_NIC_CONFIG_HOST_OSPEER = "AssociateNicConfigHostOSPeer"; // "AssociateNicConfigHostOSPeer"
        public const string NAME_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSLOCAL = "AssociateNicConfigParamsHostOSLocal"; // "AssociateNicConfigParamsHostOSLocal"
        public const string NAME_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSPEER = "AssociateNicConfigParamsHostOSPeer"; // "AssociateNicConfigParamsHostOSPeer"
        public const string NAME_ASSOCIATE_NIC_CONFIG_PNU_OSLOCAL = "AssociateNicConfigPnuOSLocal"; // "AssociateNicConfigPnuOSLocal"
        public const string NAME_ASSOCIATE_NIC_CONFIG_PNU_OSPEER = "AssociateNicConfigPnuOSPeer"; // "AssociateNicConfigPnuOSPeer"
        public const string NAME_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_LOCAL = "AssociateNicConfigServiceInfraLocal"; // "AssociateNicConfigServiceInfraLocal"
        public const string NAME_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_PEER = "AssociateNicConfigServiceInfraPeer"; // "AssociateNicConfigServiceInfraPeer"
        public const string NAME_ASSOCIATE_NIC_IMG_UPDATE = "AssociateNicImgUpdate"; // "AssociateNicImgUpdate"
        public const string NAME_ASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL = "AssociateNicUnconfigPnuOSLocal"; // "AssociateNicUnconfigPnuOSLocal"
        public const string NAME_ASSOCIATE_NIC_UNCONFIG_PNU_OSPEER = "AssociateNicUnconfigPnuOSPeer"; // "AssociateNicUnconfigPnuOSPeer"
        public const string NAME_ASSOCIATE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS = "AssociateOobPollSasExpanderActivateStatus"; // "AssociateOobPollSasExpanderActivateStatus"
        public const string NAME_ASSOCIATE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS = "AssociateOobPollSasExpanderUpdateStatus"; // "AssociateOobPollSasExpanderUpdateStatus"
        public const string NAME_ASSOCIATE_OOB_SAS_EXPANDER_IMG_ACTIVATE = "AssociateOobSasExpanderImgActivate"; // "AssociateOobSasExpanderImgActivate"
        public const string NAME_ASSOCIATE_OOB_SAS_EXPANDER_IMG_UPDATE = "AssociateOobSasExpanderImgUpdate"; // "AssociateOobSasExpanderImgUpdate"
        public const string NAME_ASSOCIATE_OOB_STORAGE_CONFIG = "AssociateOobStorageConfig"; // "AssociateOobStorageConfig"
        public const string NAME_ASSOCIATE_OOB_STORAGE_INVENTORY = "AssociateOobStorageInventory"; // "AssociateOobStorageInventory"
        public const string NAME_ASSOCIATE_PNU_OSCATALOG = "AssociatePnuOSCatalog"; // "AssociatePnuOSCatalog"
        public const string NAME_ASSOCIATE_PNU_OSCONFIG = "AssociatePnuOSConfig"; // "AssociatePnuOSConfig"
        public const string NAME_ASSOCIATE_PNU_OSIDENT = "AssociatePnuOSIdent"; // "AssociatePnuOSIdent"
        public const string NAME_ASSOCIATE_PNU_OSINVENTORY = "AssociatePnuOSInventory"; // "AssociatePnuOSInventory"
        public const string NAME_ASSOCIATE_PNU_OSLOCAL_DISK_CONFIG = "AssociatePnuOSLocalDiskConfig"; // "AssociatePnuOSLocalDiskConfig"
        public const string NAME_ASSOCIATE_PNU_OSPOLICY = "AssociatePnuOSPolicy"; // "AssociatePnuOSPolicy"
        public const string NAME_ASSOCIATE_PNU_OSSELF_TEST = "AssociatePnuOSSelfTest"; // "AssociatePnuOSSelfTest"
        public const string NAME_ASSOCIATE_PNU_OSUNLOAD_DRIVERS = "AssociatePnuOSUnloadDrivers"; // "AssociatePnuOSUnloadDrivers"
        public const string NAME_ASSOCIATE_PNU_OSVALIDATE = "AssociatePnuOSValidate"; // "AssociatePnuOSValidate"
        public const string NAME_ASSOCIATE_POLL_BIOS_ACTIVATE_STATUS = "AssociatePollBiosActivateStatus"; // "AssociatePollBiosActivateStatus"
        public const string NAME_ASSOCIATE_POLL_BIOS_UPDATE_STATUS = "AssociatePollBiosUpdateStatus"; // "AssociatePollBiosUpdateStatus"
        public const string NAME_ASSOCIATE_POLL_BOARD_CTRL_POWER_CYCLE = "AssociatePollBoardCtrlPowerCycle"; // "AssociatePollBoardCtrlPowerCycle"
        public const string NAME_ASSOCIATE_POLL_BOARD_CTRL_UPDATE_STATUS = "AssociatePollBoardCtrlUpdateStatus"; // "AssociatePollBoardCtrlUpdateStatus"
        public const string NAME_ASSOCIATE_POLL_CLEAR_BIOS_UPDATE_STATUS = "AssociatePollClearBiosUpdateStatus"; // "AssociatePollClearBiosUpdateStatus"
        public const string NAME_ASSOCIATE_POWER_CYCLE_BOARD = "AssociatePowerCycleBoard"; // "AssociatePowerCycleBoard"
        public const string NAME_ASSOCIATE_POWER_DEPLOY_WAIT = "AssociatePowerDeployWait"; // "AssociatePowerDeployWait"
        public const string NAME_ASSOCIATE_POWER_ON = "AssociatePowerOn"; // "AssociatePowerOn"
        public const string NAME_ASSOCIATE_POWER_ON_PRE_CONFIG = "AssociatePowerOnPreConfig"; // "AssociatePowerOnPreConfig"
        public const string NAME_ASSOCIATE_PRE_SANITIZE = "AssociatePreSanitize"; // "AssociatePreSanitize"
        public const string NAME_ASSOCIATE_PREPARE_FOR_BOOT = "AssociatePrepareForBoot"; // "AssociatePrepareForBoot"
        public const string NAME_ASSOCIATE_RESET_IBMC = "AssociateResetIBMC"; // "AssociateResetIBMC"
        public const string NAME_ASSOCIATE_SANITIZE = "AssociateSanitize"; // "AssociateSanitize"
        public const string NAME_ASSOCIATE_SAS_EXPANDER_IMG_UPDATE = "AssociateSasExpanderImgUpdate"; // "AssociateSasExpanderImgUpdate"
        public const string NAME_ASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT = "AssociateSerialDebugPnuOSConnect"; // "AssociateSerialDebugPnuOSConnect"
        public const string NAME_ASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT = "AssociateSerialDebugPnuOSDisconnect"; // "AssociateSerialDebugPnuOSDisconnect"
        public const string NAME_ASSOCIATE_SOL_REDIRECT_DISABLE = "AssociateSolRedirectDisable"; // "AssociateSolRedirectDisable"
        public const string NAME_ASSOCIATE_SOL_REDIRECT_ENABLE = "AssociateSolRedirectEnable"; // "AssociateSolRedirectEnable"
        public const string NAME_ASSOCIATE_STORAGE_CTLR_IMG_UPDATE = "AssociateStorageCtlrImgUpdate"; // "AssociateStorageCtlrImgUpdate"
        public const string NAME_ASSOCIATE_SUCCESS = "AssociateSuccess"; // "AssociateSuccess"
        public const string NAME_ASSOCIATE_SW_CONFIG_HOST_OSLOCAL = "AssociateSwConfigHostOSLocal"; // "AssociateSwConfigHostOSLocal"
        public const string NAME_ASSOCIATE_SW_CONFIG_HOST_OSPEER = "AssociateSwConfigHostOSPeer"; // "AssociateSwConfigHostOSPeer"
        public const string NAME_ASSOCIATE_SW_CONFIG_PNU_OSLOCAL = "AssociateSwConfigPnuOSLocal"; // "AssociateSwConfigPnuOSLocal"
        public const string NAME_ASSOCIATE_SW_CONFIG_PNU_OSPEER = "AssociateSwConfigPnuOSPeer"; // "AssociateSwConfigPnuOSPeer"
        public const string NAME_ASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL = "AssociateSwConfigPortNivLocal"; // "AssociateSwConfigPortNivLocal"
        public const string NAME_ASSOCIATE_SW_CONFIG_PORT_NIV_PEER = "AssociateSwConfigPortNivPeer"; // "AssociateSwConfigPortNivPeer"
        public const string NAME_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_LOCAL = "AssociateSwConfigServiceInfraLocal"; // "AssociateSwConfigServiceInfraLocal"
        public const string NAME_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_PEER = "AssociateSwConfigServiceInfraPeer"; // "AssociateSwConfigServiceInfraPeer"
        public const string NAME_ASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL = "AssociateSwUnconfigPnuOSLocal"; // "AssociateSwUnconfigPnuOSLocal"
        public const string NAME_ASSOCIATE_SW_UNCONFIG_PNU_OSPEER = "AssociateSwUnconfigPnuOSPeer"; // "AssociateSwUnconfigPnuOSPeer"
        public const string NAME_ASSOCIATE_SYNC_POWER_STATE = "AssociateSyncPowerState"; // "AssociateSyncPowerState"
        public const string NAME_ASSOCIATE_UNCONFIG_GARVILIA_VMEDIA = "AssociateUnconfigGarviliaVMedia"; // "AssociateUnconfigGarviliaVMedia"
        public const string NAME_ASSOCIATE_UNCONFIG_EXT_MGMT_GW = "AssociateUnconfigExtMgmtGw"; // "AssociateUnconfigExtMgmtGw"
        public const string NAME_ASSOCIATE_UNCONFIG_EXT_MGMT_RULES = "AssociateUnconfigExtMgmtRules"; // "AssociateUnconfigExtMgmtRules"
        public const string NAME_ASSOCIATE_UNLOCK_FIRMWARE_IMAGE = "AssociateUnlockFirmwareImage"; // "AssociateUnlockFirmwareImage"
        public const string NAME_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_LOCAL = "AssociateUpdateAdaptorNwFwLocal"; // "AssociateUpdateAdaptorNwFwLocal"
        public const string NAME_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_PEER = "AssociateUpdateAdaptorNwFwPeer"; // "AssociateUpdateAdaptorNwFwPeer"
        public const string NAME_ASSOCIATE_UPDATE_BIOS_REQUEST = "AssociateUpdateBiosRequest"; // "AssociateUpdateBiosRequest"
        public const string NAME_ASSOCIATE_UPDATE_BOARD_CTRL_REQUEST = "AssociateUpdateBoardCtrlRequest"; // "AssociateUpdateBoardCtrlRequest"
        public const string NAME_ASSOCIATE_UPDATE_IBMCFW = "AssociateUpdateIBMCFw"; // "AssociateUpdateIBMCFw"
        public const string NAME_ASSOCIATE_VERIFY_FC_ZONE_CONFIG = "AssociateVerifyFcZoneConfig"; // "AssociateVerifyFcZoneConfig"
        public const string NAME_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL = "AssociateWaitForAdaptorNwFwUpdateLocal"; // "AssociateWaitForAdaptorNwFwUpdateLocal"
        public const string NAME_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER = "AssociateWaitForAdaptorNwFwUpdatePeer"; // "AssociateWaitForAdaptorNwFwUpdatePeer"
        public const string NAME_ASSOCIATE_WAIT_FOR_IBMCFW_UPDATE = "AssociateWaitForIBMCFwUpdate"; // "AssociateWaitForIBMCFwUpdate"
        /// <summary>
        /// BiosRecovery group. The casing of the media word differs inside this one group:
        /// "SetupVmedia", "StopVMedia" and "TeardownVmedia". Building these names by joining
        /// strings, instead of using the constants, can produce text that matches none of them.
        /// </summary>
        public const string NAME_BIOS_RECOVERY_BEGIN = "BiosRecoveryBegin"; // "BiosRecoveryBegin"
        public const string NAME_BIOS_RECOVERY_CHECK_POWER_AVAILABILITY = "BiosRecoveryCheckPowerAvailability"; // "BiosRecoveryCheckPowerAvailability"
        public const string NAME_BIOS_RECOVERY_CLEANUP = "BiosRecoveryCleanup"; // "BiosRecoveryCleanup"
        public const string NAME_BIOS_RECOVERY_FAIL = "BiosRecoveryFail"; // "BiosRecoveryFail"
        public const string NAME_BIOS_RECOVERY_POWER_DEPLOY_WAIT = "BiosRecoveryPowerDeployWait"; // "BiosRecoveryPowerDeployWait"
        public const string NAME_BIOS_RECOVERY_PRE_SANITIZE = "BiosRecoveryPreSanitize"; // "BiosRecoveryPreSanitize"
        public const string NAME_BIOS_RECOVERY_RESET = "BiosRecoveryReset"; // "BiosRecoveryReset"
        public const string NAME_BIOS_RECOVERY_SANITIZE = "BiosRecoverySanitize"; // "BiosRecoverySanitize"
        public const string NAME_BIOS_RECOVERY_SETUP_VMEDIA_LOCAL = "BiosRecoverySetupVmediaLocal"; // "BiosRecoverySetupVmediaLocal"
        public const string NAME_BIOS_RECOVERY_SETUP_VMEDIA_PEER = "BiosRecoverySetupVmediaPeer"; // "BiosRecoverySetupVmediaPeer"
        public const string NAME_BIOS_RECOVERY_SHUTDOWN = "BiosRecoveryShutdown"; // "BiosRecoveryShutdown"
        public const string NAME_BIOS_RECOVERY_START = "BiosRecoveryStart"; // "BiosRecoveryStart"
        public const string NAME_BIOS_RECOVERY_STOP_VMEDIA_LOCAL = "BiosRecoveryStopVMediaLocal"; // "BiosRecoveryStopVMediaLocal"
        public const string NAME_BIOS_RECOVERY_STOP_VMEDIA_PEER = "BiosRecoveryStopVMediaPeer"; // "BiosRecoveryStopVMediaPeer"
        public const string NAME_BIOS_RECOVERY_SUCCESS = "BiosRecoverySuccess"; // "BiosRecoverySuccess"
        public const string NAME_BIOS_RECOVERY_TEARDOWN_VMEDIA_LOCAL = "BiosRecoveryTeardownVmediaLocal"; // "BiosRecoveryTeardownVmediaLocal"
        public const string NAME_BIOS_RECOVERY_TEARDOWN_VMEDIA_PEER = "BiosRecoveryTeardownVmediaPeer"; // "BiosRecoveryTeardownVmediaPeer"
        public const string NAME_BIOS_RECOVERY_WAIT = "BiosRecoveryWait"; // "BiosRecoveryWait"
        /// <summary>
        /// GarviliaSessionDelete follows the smallest recurring shape: Begin, Execute, Fail and
        /// Success. DiagnosticInterrupt, HardShutdown, ResetBmc, ResetIpmi, ResetKvm,
        /// ResetMemoryErrors, SoftShutdown, ConfigSoL and UnconfigSoL have the same four suffixes.
        /// </summary>
        public const string NAME_GARVILIA_SESSION_DELETE_BEGIN = "GarviliaSessionDeleteBegin"; // "GarviliaSessionDeleteBegin"
        public const string NAME_GARVILIA_SESSION_DELETE_EXECUTE = "GarviliaSessionDeleteExecute"; // "GarviliaSessionDeleteExecute"
        public const string NAME_GARVILIA_SESSION_DELETE_FAIL = "GarviliaSessionDeleteFail"; // "GarviliaSessionDeleteFail"
        public const string NAME_GARVILIA_SESSION_DELETE_SUCCESS = "GarviliaSessionDeleteSuccess"; // "GarviliaSessionDeleteSuccess"
        /// <summary>
        /// CmosReset group. The suffixes CheckPowerAvailability, PowerDeployWait, PreSanitize and
        /// Sanitize appear again under Hardreset, Powercycle and Softreset, each time as a separate
        /// constant.
        /// </summary>
        public const string NAME_CMOS_RESET_BEGIN = "CmosResetBegin"; // "CmosResetBegin"
        public const string NAME_CMOS_RESET_BLADE_POWER_ON = "CmosResetBladePowerOn"; // "CmosResetBladePowerOn"
        public const string NAME_CMOS_RESET_CHECK_POWER_AVAILABILITY = "CmosResetCheckPowerAvailability"; // "CmosResetCheckPowerAvailability"
        public const string NAME_CMOS_RESET_EXECUTE = "CmosResetExecute"; // "CmosResetExecute"
        public const string NAME_CMOS_RESET_FAIL = "CmosResetFail"; // "CmosResetFail"
        public const string NAME_CMOS_RESET_POWER_DEPLOY_WAIT = "CmosResetPowerDeployWait"; // "CmosResetPowerDeployWait"
        public const string NAME_CMOS_RESET_PRE_SANITIZE = "CmosResetPreSanitize"; // "CmosResetPreSanitize"
        public const string NAME_CMOS_RESET_RECONFIG_BIOS = "CmosResetReconfigBios"; // "CmosResetReconfigBios"
        public const string NAME_CMOS_RESET_RECONFIG_UUID = "CmosResetReconfigUuid"; // "CmosResetReconfigUuid"
        public const string NAME_CMOS_RESET_SANITIZE = "CmosResetSanitize"; // "CmosResetSanitize"
        public const string NAME_CMOS_RESET_SUCCESS = "CmosResetSuccess"; // "CmosResetSuccess"
        /// <summary>
        /// ConfigBoard group: Begin, Fail and Success around a single ConfigMemoryPolicy step.
        /// PowerCap has the same shape around its single Config step.
        /// </summary>
        public const string NAME_CONFIG_BOARD_BEGIN = "ConfigBoardBegin"; // "ConfigBoardBegin"
        public const string NAME_CONFIG_BOARD_CONFIG_MEMORY_POLICY = "ConfigBoardConfigMemoryPolicy"; // "ConfigBoardConfigMemoryPolicy"
        public const string NAME_CONFIG_BOARD_FAIL = "ConfigBoardFail"; // "ConfigBoardFail"
        public const string NAME_CONFIG_BOARD_SUCCESS = "ConfigBoardSuccess"; // "ConfigBoardSuccess"
        /// <summary>
        /// ConfigSoL group. The constant names attach the last letter of "SoL" to the next word, so
        /// NAME_CONFIG_SO_LBEGIN holds "ConfigSoLBegin".
        /// </summary>
        public const string NAME_CONFIG_SO_LBEGIN = "ConfigSoLBegin"; // "ConfigSoLBegin"
        public const string NAME_CONFIG_SO_LEXECUTE = "ConfigSoLExecute"; // "ConfigSoLExecute"
        public const string NAME_CONFIG_SO_LFAIL = "ConfigSoLFail"; // "ConfigSoLFail"
        public const string NAME_CONFIG_SO_LSUCCESS = "ConfigSoLSuccess"; // "ConfigSoLSuccess"
        /// <summary>
        /// CreateDhcpEntry group. Only its Execute step is split into Local and Peer names; Begin,
        /// Fail and Success are single.
        /// </summary>
        public const string NAME_CREATE_DHCP_ENTRY_BEGIN = "CreateDhcpEntryBegin"; // "CreateDhcpEntryBegin"
        public const string NAME_CREATE_DHCP_ENTRY_EXECUTE_LOCAL = "CreateDhcpEntryExecuteLocal"; // "CreateDhcpEntryExecuteLocal"
        public const string NAME_CREATE_DHCP_ENTRY_EXECUTE_PEER = "CreateDhcpEntryExecutePeer"; // "CreateDhcpEntryExecutePeer"
        public const string NAME_CREATE_DHCP_ENTRY_FAIL = "CreateDhcpEntryFail"; // "CreateDhcpEntryFail"
        public const string NAME_CREATE_DHCP_ENTRY_SUCCESS = "CreateDhcpEntrySuccess"; // "CreateDhcpEntrySuccess"
        /// <summary>
        /// Decommission group. NAME_DECOMMISSION_CLEANUP_GARVILIA ends its value in upper case,
        /// "DecommissionCleanupGARVILIA", unlike the mixed-case "Garvilia" in other names. A
        /// case-sensitive search for "Garvilia" skips it.
        /// </summary>
        public const string NAME_DECOMMISSION_BEGIN = "DecommissionBegin"; // "DecommissionBegin"
        public const string NAME_DECOMMISSION_CLEANUP_GARVILIA = "DecommissionCleanupGARVILIA"; // "DecommissionCleanupGARVILIA"
        public const string NAME_DECOMMISSION_CLEANUP_PORT_CONFIG_LOCAL = "DecommissionCleanupPortConfigLocal"; // "DecommissionCleanupPortConfigLocal"
        public const string NAME_DECOMMISSION_CLEANUP_PORT_CONFIG_PEER = "DecommissionCleanupPortConfigPeer"; // "DecommissionCleanupPortConfigPeer"
        public const string NAME_DECOMMISSION_EXECUTE = "DecommissionExecute"; // "DecommissionExecute"
        public const string NAME_DECOMMISSION_FAIL = "DecommissionFail"; // "DecommissionFail"
        public const string NAME_DECOMMISSION_PRECLEANUP_PORT_CONFIG = "DecommissionPrecleanupPortConfig"; // "DecommissionPrecleanupPortConfig"
        public const string NAME_DECOMMISSION_STOP_VMEDIA_LOCAL = "DecommissionStopVMediaLocal"; // "DecommissionStopVMediaLocal"
        public const string NAME_DECOMMISSION_STOP_VMEDIA_PEER = "DecommissionStopVMediaPeer"; // "DecommissionStopVMediaPeer"
        public const string NAME_DECOMMISSION_SUCCESS = "DecommissionSuccess"; // "DecommissionSuccess"
        public const string NAME_DECOMMISSION_UNCONFIG_EXT_MGMT_GW = "DecommissionUnconfigExtMgmtGw"; // "DecommissionUnconfigExtMgmtGw"
        public const string NAME_DECOMMISSION_UNCONFIG_EXT_MGMT_RULES = "DecommissionUnconfigExtMgmtRules"; // "DecommissionUnconfigExtMgmtRules"
        public const string NAME_DIAGNOSTIC_INTERRUPT_BEGIN = "DiagnosticInterruptBegin"; // "DiagnosticInterruptBegin"
        public const string NAME_DIAGNOSTIC_INTERRUPT_EXECUTE = "DiagnosticInterruptExecute"; // "DiagnosticInterruptExecute"
        public const string NAME_DIAGNOSTIC_INTERRUPT_FAIL = "DiagnosticInterruptFail"; // "DiagnosticInterruptFail"
        public const string NAME_DIAGNOSTIC_INTERRUPT_SUCCESS = "DiagnosticInterruptSuccess"; // "DiagnosticInterruptSuccess"
        /// <summary>
        /// Disassociate group. It holds both Config and Unconfig steps for the same resources, for
        /// example DisassociateNicConfigPnuOSLocal and DisassociateNicUnconfigPnuOSLocal, so a name
        /// containing "Config" can still belong to this group.
        /// </summary>
        public const string NAME_DISASSOCIATE_BEGIN = "DisassociateBegin"; // "DisassociateBegin"
        public const string NAME_DISASSOCIATE_BIOS_POST_COMPLETION = "DisassociateBiosPostCompletion"; // "DisassociateBiosPostCompletion"
        public const string NAME_DISASSOCIATE_BMC_CONFIG_PNU_OS = "DisassociateBmcConfigPnuOS"; // "DisassociateBmcConfigPnuOS"
        public const string NAME_DISASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL = "DisassociateBmcPreconfigPnuOSLocal"; // "DisassociateBmcPreconfigPnuOSLocal"
        public const string NAME_DISASSOCIATE_BMC_PRECONFIG_PNU_OSPEER = "DisassociateBmcPreconfigPnuOSPeer"; // "DisassociateBmcPreconfigPnuOSPeer"
        public const string NAME_DISASSOCIATE_BMC_UNCONFIG_PNU_OS = "DisassociateBmcUnconfigPnuOS"; // "DisassociateBmcUnconfigPnuOS"
        public const string NAME_DISASSOCIATE_BOOT_PNUOS = "DisassociateBootPnuos"; // "DisassociateBootPnuos"
        public const string NAME_DISASSOCIATE_BOOT_WAIT = "DisassociateBootWait"; // "DisassociateBootWait"
        public const string NAME_DISASSOCIATE_CHECK_POWER_AVAILABILITY = "DisassociateCheckPowerAvailability"; // "DisassociateCheckPowerAvailability"
        public const string NAME_DISASSOCIATE_CONFIG_BIOS = "DisassociateConfigBios"; // "DisassociateConfigBios"
        public const string NAME_DISASSOCIATE_CONFIG_FLEX_FLASH_SCRUB = "DisassociateConfigFlexFlashScrub"; // "DisassociateConfigFlexFlashScrub"
        public const string NAME_DISASSOCIATE_CONFIG_KVM_MGMT_DEFAULT_SETTING = "DisassociateConfigKvmMgmtDefaultSetting"; // "DisassociateConfigKvmMgmtDefaultSetting"
        public const string NAME_DISASSOCIATE_CONFIG_USER_ACCESS = "DisassociateConfigUserAccess"; // "DisassociateConfigUserAccess"
        public const string NAME_DISASSOCIATE_DEASSERT_RESET_BYPASS = "DisassociateDeassertResetBypass"; // "DisassociateDeassertResetBypass"
        public const string NAME_DISASSOCIATE_FAIL = "DisassociateFail"; // "DisassociateFail"
        public const string NAME_DISASSOCIATE_HAG_PNU_OSCONNECT = "DisassociateHagPnuOSConnect"; // "DisassociateHagPnuOSConnect"
        public const string NAME_DISASSOCIATE_HAG_PNU_OSDISCONNECT = "DisassociateHagPnuOSDisconnect"; // "DisassociateHagPnuOSDisconnect"
        public const string NAME_DISASSOCIATE_HANDLE_POOLING = "DisassociateHandlePooling"; // "DisassociateHandlePooling"
        public const string NAME_DISASSOCIATE_NIC_CONFIG_PNU_OSLOCAL = "DisassociateNicConfigPnuOSLocal"; // "DisassociateNicConfigPnuOSLocal"
        public const string NAME_DISASSOCIATE_NIC_CONFIG_PNU_OSPEER = "DisassociateNicConfigPnuOSPeer"; // "DisassociateNicConfigPnuOSPeer"
        public const string NAME_DISASSOCIATE_NIC_UNCONFIG_HOST_OSLOCAL = "DisassociateNicUnconfigHostOSLocal"; // "DisassociateNicUnconfigHostOSLocal"
        public const string NAME_DISASSOCIATE_NIC_UNCONFIG_HOST_OSPEER = "DisassociateNicUnconfigHostOSPeer"; // "DisassociateNicUnconfigHostOSPeer"
        public const string NAME_DISASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL = "DisassociateNicUnconfigPnuOSLocal"; // "DisassociateNicUnconfigPnuOSLocal"
        public const string NAME_DISASSOCIATE_NIC_UNCONFIG_PNU_OSPEER = "DisassociateNicUnconfigPnuOSPeer"; // "DisassociateNicUnconfigPnuOSPeer"
        public const string NAME_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_LOCAL = "DisassociateNicUnconfigServiceInfraLocal"; // "DisassociateNicUnconfigServiceInfraLocal"
        public const string NAME_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_PEER = "DisassociateNicUnconfigServiceInfraPeer"; // "DisassociateNicUnconfigServiceInfraPeer"
        public const string NAME_DISASSOCIATE_OOB_DISK_SCRUB = "DisassociateOobDiskScrub"; // "DisassociateOobDiskScrub"
        public const string NAME_DISASSOCIATE_PNU_OSCATALOG = "DisassociatePnuOSCatalog"; // "DisassociatePnuOSCatalog"
        public const string NAME_DISASSOCIATE_PNU_OSIDENT = "DisassociatePnuOSIdent"; // "DisassociatePnuOSIdent"
        public const string NAME_DISASSOCIATE_PNU_OSPOLICY = "DisassociatePnuOSPolicy"; // "DisassociatePnuOSPolicy"
        public const string NAME_DISASSOCIATE_PNU_OSSCRUB = "DisassociatePnuOSScrub"; // "DisassociatePnuOSScrub"
        public const string NAME_DISASSOCIATE_PNU_OSSELF_TEST = "DisassociatePnuOSSelfTest"; // "DisassociatePnuOSSelfTest"
        public const string NAME_DISASSOCIATE_PNU_OSUNCONFIG = "DisassociatePnuOSUnconfig"; // "DisassociatePnuOSUnconfig"
        public const string NAME_DISASSOCIATE_PNU_OSVALIDATE = "DisassociatePnuOSValidate"; // "DisassociatePnuOSValidate"
        public const string NAME_DISASSOCIATE_POWER_DEPLOY_WAIT = "DisassociatePowerDeployWait"; // "DisassociatePowerDeployWait"
        public const string NAME_DISASSOCIATE_POWER_ON = "DisassociatePowerOn"; // "DisassociatePowerOn"
        public const string NAME_DISASSOCIATE_PRE_SANITIZE = "DisassociatePreSanitize"; // "DisassociatePreSanitize"
        public const string NAME_DISASSOCIATE_RESET_SECURE_BOOT_CONFIG = "DisassociateResetSecureBootConfig"; // "DisassociateResetSecureBootConfig"
        public const string NAME_DISASSOCIATE_SANITIZE = "DisassociateSanitize"; // "DisassociateSanitize"
        public const string NAME_DISASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT = "DisassociateSerialDebugPnuOSConnect"; // "DisassociateSerialDebugPnuOSConnect"
        public const string NAME_DISASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT = "DisassociateSerialDebugPnuOSDisconnect"; // "DisassociateSerialDebugPnuOSDisconnect"
        public const string NAME_DISASSOCIATE_SHUTDOWN = "DisassociateShutdown"; // "DisassociateShutdown"
        public const string NAME_DISASSOCIATE_SOL_REDIRECT_DISABLE = "DisassociateSolRedirectDisable"; // "DisassociateSolRedirectDisable"
        public const string NAME_DISASSOCIATE_SOL_REDIRECT_ENABLE = "DisassociateSolRedirectEnable"; // "DisassociateSolRedirectEnable"
        public const string NAME_DISASSOCIATE_SUCCESS = "DisassociateSuccess"; // "DisassociateSuccess"
        public const string NAME_DISASSOCIATE_SW_CONFIG_PNU_OSLOCAL = "DisassociateSwConfigPnuOSLocal"; // "DisassociateSwConfigPnuOSLocal"
        public const string NAME_DISASSOCIATE_SW_CONFIG_PNU_OSPEER = "DisassociateSwConfigPnuOSPeer"; // "DisassociateSwConfigPnuOSPeer"
        public const string NAME_DISASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL = "DisassociateSwConfigPortNivLocal"; // "DisassociateSwConfigPortNivLocal"
        public const string NAME_DISASSOCIATE_SW_CONFIG_PORT_NIV_PEER = "DisassociateSwConfigPortNivPeer"; // "DisassociateSwConfigPortNivPeer"
        public const string NAME_DISASSOCIATE_SW_UNCONFIG_HOST_OSLOCAL = "DisassociateSwUnconfigHostOSLocal"; // "DisassociateSwUnconfigHostOSLocal"
        public const string NAME_DISASSOCIATE_SW_UNCONFIG_HOST_OSPEER = "DisassociateSwUnconfigHostOSPeer"; // "DisassociateSwUnconfigHostOSPeer"
        public const string NAME_DISASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL = "DisassociateSwUnconfigPnuOSLocal"; // "DisassociateSwUnconfigPnuOSLocal"
        public const string NAME_DISASSOCIATE_SW_UNCONFIG_PNU_OSPEER = "DisassociateSwUnconfigPnuOSPeer"; // "DisassociateSwUnconfigPnuOSPeer"
        public const string NAME_DISASSOCIATE_UNCONFIG_BIOS = "DisassociateUnconfigBios"; // "DisassociateUnconfigBios"
        public const string NAME_DISASSOCIATE_UNCONFIG_GARVILIA_VMEDIA = "DisassociateUnconfigGarviliaVMedia"; // "DisassociateUnconfigGarviliaVMedia"
        public const string NAME_DISASSOCIATE_UNCONFIG_EXT_MGMT_GW = "DisassociateUnconfigExtMgmtGw"; // "DisassociateUnconfigExtMgmtGw"
        public const string NAME_DISASSOCIATE_UNCONFIG_EXT_MGMT_RULES = "DisassociateUnconfigExtMgmtRules"; // "DisassociateUnconfigExtMgmtRules"
        public const string NAME_DISASSOCIATE_UNCONFIG_FLEX_FLASH = "DisassociateUnconfigFlexFlash"; // "DisassociateUnconfigFlexFlash"
        public const string NAME_DISASSOCIATE_UNCONFIG_SO_L = "DisassociateUnconfigSoL"; // "DisassociateUnconfigSoL"
        public const string NAME_DISASSOCIATE_UNCONFIG_UUID = "DisassociateUnconfigUuid"; // "DisassociateUnconfigUuid"
        public const string NAME_DISASSOCIATE_VERIFY_FC_ZONE_CONFIG = "DisassociateVerifyFcZoneConfig"; // "DisassociateVerifyFcZoneConfig"
        /// <summary>
        /// Discover group. Several of its connection and configuration steps come in Local/Peer
        /// pairs, such as DiscoverBmcConfigureConnLocal and DiscoverBmcConfigureConnPeer. Others,
        /// such as DiscoverConfigDiscoveryMode and DiscoverConfigNivMode, stand alone.
        /// </summary>
        public const string NAME_DISCOVER_BEGIN = "DiscoverBegin"; // "DiscoverBegin"
        public const string NAME_DISCOVER_BIOS_POST_COMPLETION = "DiscoverBiosPostCompletion"; // "DiscoverBiosPostCompletion"
        public const string NAME_DISCOVER_BLADE_POWER_OFF = "DiscoverBladePowerOff"; // "DiscoverBladePowerOff"
        public const string NAME_DISCOVER_BMC_CONFIG_PNU_OS = "DiscoverBmcConfigPnuOS"; // "DiscoverBmcConfigPnuOS"
        public const string NAME_DISCOVER_BMC_CONFIGURE_CONN_LOCAL = "DiscoverBmcConfigureConnLocal"; // "DiscoverBmcConfigureConnLocal"
        public const string NAME_DISCOVER_BMC_CONFIGURE_CONN_PEER = "DiscoverBmcConfigureConnPeer"; // "DiscoverBmcConfigureConnPeer"
        public const string NAME_DISCOVER_BMC_FACTORY_RESET = "DiscoverBmcFactoryReset"; // "DiscoverBmcFactoryReset"
        public const string NAME_DISCOVER_BMC_INVENTORY = "DiscoverBmcInventory"; // "DiscoverBmcInventory"
        public const string NAME_DISCOVER_BMC_PRECONFIG_PNU_OSLOCAL = "DiscoverBmcPreconfigPnuOSLocal"; // "DiscoverBmcPreconfigPnuOSLocal"
        public const string NAME_DISCOVER_BMC_PRECONFIG_PNU_OSPEER = "DiscoverBmcPreconfigPnuOSPeer"; // "DiscoverBmcPreconfigPnuOSPeer"
        public const string NAME_DISCOVER_BMC_PRESENCE = "DiscoverBmcPresence"; // "DiscoverBmcPresence"
        public const string NAME_DISCOVER_BMC_SHUTDOWN_DISCOVERED = "DiscoverBmcShutdownDiscovered"; // "DiscoverBmcShutdownDiscovered"
        public const string NAME_DISCOVER_BMC_UNCONFIG_PNU_OS = "DiscoverBmcUnconfigPnuOS"; // "DiscoverBmcUnconfigPnuOS"
        public const string NAME_DISCOVER_BOOT_PNUOS = "DiscoverBootPnuos"; // "DiscoverBootPnuos"
        public const string NAME_DISCOVER_BOOT_WAIT = "DiscoverBootWait"; // "DiscoverBootWait"
        public const string NAME_DISCOVER_CHECK_POWER_AVAILABILITY = "DiscoverCheckPowerAvailability"; // "DiscoverCheckPowerAvailability"
        public const string NAME_DISCOVER_CONFIG_DISCOVERY_MODE = "DiscoverConfigDiscoveryMode"; // "DiscoverConfigDiscoveryMode"
        public const string NAME_DISCOVER_CONFIG_FLEX_FLASH_SCRUB = "DiscoverConfigFlexFlashScrub"; // "DiscoverConfigFlexFlashScrub"
        public const string NAME_DISCOVER_CONFIG_NIV_MODE = "DiscoverConfigNivMode"; // "DiscoverConfigNivMode"
        public const string NAME_DISCOVER_CONFIG_USER_ACCESS = "DiscoverConfigUserAccess"; // "DiscoverConfigUserAccess"
        public const string NAME_DISCOVER_FAIL = "DiscoverFail"; // "DiscoverFail"
        public const string NAME_DISCOVER_HAG_CONNECT = "DiscoverHagConnect"; // "DiscoverHagConnect"
        public const string NAME_DISCOVER_HAG_DISCONNECT = "DiscoverHagDisconnect"; // "DiscoverHagDisconnect"
        public const string NAME_DISCOVER_HANDLE_POOLING = "DiscoverHandlePooling"; // "DiscoverHandlePooling"
        public const string NAME_DISCOVER_NIC_CONFIG_PNU_OSLOCAL = "DiscoverNicConfigPnuOSLocal"; // "DiscoverNicConfigPnuOSLocal"
        public const string NAME_DISCOVER_NIC_CONFIG_PNU_OSPEER = "DiscoverNicConfigPnuOSPeer"; // "DiscoverNicConfigPnuOSPeer"
        public const string NAME_DISCOVER_NIC_INVENTORY_LOCAL = "DiscoverNicInventoryLocal"; // "DiscoverNicInventoryLocal"
        public const string NAME_DISCOVER_NIC_INVENTORY_PEER = "DiscoverNicInventoryPeer"; // "DiscoverNicInventoryPeer"
        public const string NAME_DISCOVER_OOB_STORAGE_INVENTORY = "DiscoverOobStorageInventory"; // "DiscoverOobStorageInventory"
        public const string NAME_DISCOVER_PNU_OSCATALOG = "DiscoverPnuOSCatalog"; // "DiscoverPnuOSCatalog"
        public const string NAME_DISCOVER_PNU_OSCONN_STATUS = "DiscoverPnuOSConnStatus"; // "DiscoverPnuOSConnStatus"
        public const string NAME_DISCOVER_PNU_OSCONNECTIVITY = "DiscoverPnuOSConnectivity"; // "DiscoverPnuOSConnectivity"
        public const string NAME_DISCOVER_PNU_OSIDENT = "DiscoverPnuOSIdent"; // "DiscoverPnuOSIdent"
        public const string NAME_DISCOVER_PNU_OSINVENTORY = "DiscoverPnuOSInventory"; // "DiscoverPnuOSInventory"
        public const string NAME_DISCOVER_PNU_OSPOLICY = "DiscoverPnuOSPolicy"; // "DiscoverPnuOSPolicy"
        public const string NAME_DISCOVER_PNU_OSSCRUB = "DiscoverPnuOSScrub"; // "DiscoverPnuOSScrub"
        public const string NAME_DISCOVER_PNU_OSSELF_TEST = "DiscoverPnuOSSelfTest"; // "DiscoverPnuOSSelfTest"
        public const string NAME_DISCOVER_POWER_DEPLOY_WAIT = "DiscoverPowerDeployWait"; // "DiscoverPowerDeployWait"
        public const string NAME_DISCOVER_PRE_SANITIZE = "DiscoverPreSanitize"; // "DiscoverPreSanitize"
        public const string NAME_DISCOVER_READ_SMBIOS = "DiscoverReadSmbios"; // "DiscoverReadSmbios"
        public const string NAME_DISCOVER_SANITIZE = "DiscoverSanitize"; // "DiscoverSanitize"
        public const string NAME_DISCOVER_SERIAL_DEBUG_CONNECT = "DiscoverSerialDebugConnect"; // "DiscoverSerialDebugConnect"
        public const string NAME_DISCOVER_SERIAL_DEBUG_DISCONNECT = "DiscoverSerialDebugDisconnect"; // "DiscoverSerialDebugDisconnect"
        public const string NAME_DISCOVER_SOL_REDIRECT_DISABLE = "DiscoverSolRedirectDisable"; // "DiscoverSolRedirectDisable"
        public const string NAME_DISCOVER_SOL_REDIRECT_ENABLE = "DiscoverSolRedirectEnable"; // "DiscoverSolRedirectEnable"
        public const string NAME_DISCOVER_SUCCESS = "DiscoverSuccess"; // "DiscoverSuccess"
        public const string NAME_DISCOVER_SW_CONFIG_PNU_OSLOCAL = "DiscoverSwConfigPnuOSLocal"; // "DiscoverSwConfigPnuOSLocal"
        public const string NAME_DISCOVER_SW_CONFIG_PNU_OSPEER = "DiscoverSwConfigPnuOSPeer"; // "DiscoverSwConfigPnuOSPeer"
        public const string NAME_DISCOVER_SW_CONFIG_PORT_NIV_LOCAL = "DiscoverSwConfigPortNivLocal"; // "DiscoverSwConfigPortNivLocal"
        public const string NAME_DISCOVER_SW_CONFIG_PORT_NIV_PEER = "DiscoverSwConfigPortNivPeer"; // "DiscoverSwConfigPortNivPeer"
        public const string NAME_DISCOVER_SW_CONFIGURE_CONN_LOCAL = "DiscoverSwConfigureConnLocal"; // "DiscoverSwConfigureConnLocal"
        public const string NAME_DISCOVER_SW_CONFIGURE_CONN_PEER = "DiscoverSwConfigureConnPeer"; // "DiscoverSwConfigureConnPeer"
        public const string NAME_DISCOVER_SW_PNU_OSCONNECTIVITY_LOCAL = "DiscoverSwPnuOSConnectivityLocal"; // "DiscoverSwPnuOSConnectivityLocal"
        public const string NAME_DISCOVER_SW_PNU_OSCONNECTIVITY_PEER = "DiscoverSwPnuOSConnectivityPeer"; // "DiscoverSwPnuOSConnectivityPeer"
        public const string NAME_DISCOVER_SW_UNCONFIG_PORT_NIV_LOCAL = "DiscoverSwUnconfigPortNivLocal"; // "DiscoverSwUnconfigPortNivLocal"
        public const string NAME_DISCOVER_SW_UNCONFIG_PORT_NIV_PEER = "DiscoverSwUnconfigPortNivPeer"; // "DiscoverSwUnconfigPortNivPeer"
        public const string NAME_DISCOVER_UNCONFIG_GARVILIA_VMEDIA = "DiscoverUnconfigGarviliaVMedia"; // "DiscoverUnconfigGarviliaVMedia"
        public const string NAME_DISCOVER_UNCONFIG_EXT_MGMT_GW = "DiscoverUnconfigExtMgmtGw"; // "DiscoverUnconfigExtMgmtGw"
        public const string NAME_DISCOVER_UNCONFIG_EXT_MGMT_RULES = "DiscoverUnconfigExtMgmtRules"; // "DiscoverUnconfigExtMgmtRules"
        public const string NAME_DISCOVER_WAIT_FOR_CONN_READY = "DiscoverWaitForConnReady"; // "DiscoverWaitForConnReady"
        /// <summary>
        /// DiskZoningInventory group: Begin, Fail and Success around boot, shutdown, sanitize and
        /// storage-inventory steps. None of its names is split into Local and Peer.
        /// </summary>
        public const string NAME_DISK_ZONING_INVENTORY_BEGIN = "DiskZoningInventoryBegin"; // "DiskZoningInventoryBegin"
        public const string NAME_DISK_ZONING_INVENTORY_BOOT_HOST = "DiskZoningInventoryBootHost"; // "DiskZoningInventoryBootHost"
        public const string NAME_DISK_ZONING_INVENTORY_BOOT_WAIT = "DiskZoningInventoryBootWait"; // "DiskZoningInventoryBootWait"
        public const string NAME_DISK_ZONING_INVENTORY_FAIL = "DiskZoningInventoryFail"; // "DiskZoningInventoryFail"
        public const string NAME_DISK_ZONING_INVENTORY_PRE_SANITIZE = "DiskZoningInventoryPreSanitize"; // "DiskZoningInventoryPreSanitize"
        public const string NAME_DISK_ZONING_INVENTORY_SANITIZE = "DiskZoningInventorySanitize"; // "DiskZoningInventorySanitize"
        public const string NAME_DISK_ZONING_INVENTORY_SHUTDOWN = "DiskZoningInventoryShutdown"; // "DiskZoningInventoryShutdown"
        public const string NAME_DISK_ZONING_INVENTORY_STORAGE_INVENTORY = "DiskZoningInventoryStorageInventory"; // "DiskZoningInventoryStorageInventory"
        public const string NAME_DISK_ZONING_INVENTORY_SUCCESS = "DiskZoningInventorySuccess"; // "DiskZoningInventorySuccess"
        /// <summary>
        /// EnableGarviliaSecureBoot group: UpdateRequest, PollUpdateStatus, Activate and Reset
        /// steps, alongside Begin, Fail and Success.
        /// </summary>
        public const string NAME_ENABLE_GARVILIA_SECURE_BOOT_ACTIVATE = "EnableGarviliaSecureBootActivate"; // "EnableGarviliaSecureBootActivate"
        public const string NAME_ENABLE_GARVILIA_SECURE_BOOT_BEGIN = "EnableGarviliaSecureBootBegin"; // "EnableGarviliaSecureBootBegin"
        public const string NAME_ENABLE_GARVILIA_SECURE_BOOT_FAIL = "EnableGarviliaSecureBootFail"; // "EnableGarviliaSecureBootFail"
        public const string NAME_ENABLE_GARVILIA_SECURE_BOOT_POLL_UPDATE_STATUS = "EnableGarviliaSecureBootPollUpdateStatus"; // "EnableGarviliaSecureBootPollUpdateStatus"
        public const string NAME_ENABLE_GARVILIA_SECURE_BOOT_RESET = "EnableGarviliaSecureBootReset"; // "EnableGarviliaSecureBootReset"
        public const string NAME_ENABLE_GARVILIA_SECURE_BOOT_SUCCESS = "EnableGarviliaSecureBootSuccess"; // "EnableGarviliaSecureBootSuccess"
        public const string NAME_ENABLE_GARVILIA_SECURE_BOOT_UPDATE_REQUEST = "EnableGarviliaSecureBootUpdateRequest"; // "EnableGarviliaSecureBootUpdateRequest"
        /// <summary>
        /// FlashController group. UpdateFlashLife is its only step besides Begin, Fail and Success.
        /// </summary>
        public const string NAME_FLASH_CONTROLLER_BEGIN = "FlashControllerBegin"; // "FlashControllerBegin"
        public const string NAME_FLASH_CONTROLLER_FAIL = "FlashControllerFail"; // "FlashControllerFail"
        public const string NAME_FLASH_CONTROLLER_SUCCESS = "FlashControllerSuccess"; // "FlashControllerSuccess"
        public const string NAME_FLASH_CONTROLLER_UPDATE_FLASH_LIFE = "FlashControllerUpdateFlashLife"; // "FlashControllerUpdateFlashLife"
        /// <summary>
        /// FwUpgrade group. Most of its suffixes also appear under the Associate prefix, for
        /// example ActivateBios, BiosImgUpdate and DownloadImages, but each prefix has its own
        /// constant and NameMeta entry. Some Associate steps, such as ConfigUuid and BootHost, have
        /// no FwUpgrade counterpart.
        /// </summary>
        public const string NAME_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_LOCAL = "FwUpgradeActivateAdaptorNwFwLocal"; // "FwUpgradeActivateAdaptorNwFwLocal"
        public const string NAME_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_PEER = "FwUpgradeActivateAdaptorNwFwPeer"; // "FwUpgradeActivateAdaptorNwFwPeer"
        public const string NAME_FW_UPGRADE_ACTIVATE_BIOS = "FwUpgradeActivateBios"; // "FwUpgradeActivateBios"
        public const string NAME_FW_UPGRADE_ACTIVATE_IBMCFW = "FwUpgradeActivateIBMCFw"; // "FwUpgradeActivateIBMCFw"
        public const string NAME_FW_UPGRADE_BEGIN = "FwUpgradeBegin"; // "FwUpgradeBegin"
        public const string NAME_FW_UPGRADE_BIOS_IMG_UPDATE = "FwUpgradeBiosImgUpdate"; // "FwUpgradeBiosImgUpdate"
        public const string NAME_FW_UPGRADE_BIOS_POST_COMPLETION = "FwUpgradeBiosPostCompletion"; // "FwUpgradeBiosPostCompletion"
        public const string NAME_FW_UPGRADE_BLADE_POWER_OFF = "FwUpgradeBladePowerOff"; // "FwUpgradeBladePowerOff"
        public const string NAME_FW_UPGRADE_BMC_CONFIG_PNU_OS = "FwUpgradeBmcConfigPnuOS"; // "FwUpgradeBmcConfigPnuOS"
        public const string NAME_FW_UPGRADE_BMC_PRECONFIG_PNU_OSLOCAL = "FwUpgradeBmcPreconfigPnuOSLocal"; // "FwUpgradeBmcPreconfigPnuOSLocal"
        public const string NAME_FW_UPGRADE_BMC_PRECONFIG_PNU_OSPEER = "FwUpgradeBmcPreconfigPnuOSPeer"; // "FwUpgradeBmcPreconfigPnuOSPeer"
        public const string NAME_FW_UPGRADE_BMC_UNCONFIG_PNU_OS = "FwUpgradeBmcUnconfigPnuOS"; // "FwUpgradeBmcUnconfigPnuOS"
        public const string NAME_FW_UPGRADE_BOOT_PNUOS = "FwUpgradeBootPnuos"; // "FwUpgradeBootPnuos"
        public const string NAME_FW_UPGRADE_BOOT_WAIT = "FwUpgradeBootWait"; // "FwUpgradeBootWait"
        public const string NAME_FW_UPGRADE_CHECK_POWER_AVAILABILITY = "FwUpgradeCheckPowerAvailability"; // "FwUpgradeCheckPowerAvailability"
        public const string NAME_FW_UPGRADE_CALRANEX_OSOPEN_GATE = "FwUpgradeCalranexOSOpenGate"; // "FwUpgradeCalranexOSOpenGate"
        public const string NAME_FW_UPGRADE_CLEAR_BIOS_UPDATE = "FwUpgradeClearBiosUpdate"; // "FwUpgradeClearBiosUpdate"
        public const string NAME_FW_UPGRADE_COPY_REMOTE = "FwUpgradeCopyRemote"; // "FwUpgradeCopyRemote"
        public const string NAME_FW_UPGRADE_DEASSERT_RESET_BYPASS = "FwUpgradeDeassertResetBypass"; // "FwUpgradeDeassertResetBypass"
        public const string NAME_FW_UPGRADE_DELETE_CURL_DOWNLOADED_IMAGES = "FwUpgradeDeleteCurlDownloadedImages"; // "FwUpgradeDeleteCurlDownloadedImages"
        public const string NAME_FW_UPGRADE_DELETE_IMAGES_REMOTE = "FwUpgradeDeleteImagesRemote"; // "FwUpgradeDeleteImagesRemote"
        public const string NAME_FW_UPGRADE_DOWNLOAD_IMAGES = "FwUpgradeDownloadImages"; // "FwUpgradeDownloadImages"
        public const string NAME_FW_UPGRADE_FAIL = "FwUpgradeFail"; // "FwUpgradeFail"
        public const string NAME_FW_UPGRADE_GRAPHICS_IMAGE_UPDATE = "FwUpgradeGraphicsImageUpdate"; // "FwUpgradeGraphicsImageUpdate"
        public const string NAME_FW_UPGRADE_HAG_PNU_OSCONNECT = "FwUpgradeHagPnuOSConnect"; // "FwUpgradeHagPnuOSConnect"
        public const string NAME_FW_UPGRADE_HAG_PNU_OSDISCONNECT = "FwUpgradeHagPnuOSDisconnect"; // "FwUpgradeHagPnuOSDisconnect"
        public const string NAME_FW_UPGRADE_HBA_IMG_UPDATE = "FwUpgradeHbaImgUpdate"; // "FwUpgradeHbaImgUpdate"
        public const string NAME_FW_UPGRADE_LOCAL_DISK_FW_UPDATE = "FwUpgradeLocalDiskFwUpdate"; // "FwUpgradeLocalDiskFwUpdate"
        public const string NAME_FW_UPGRADE_NIC_CONFIG_PNU_OSLOCAL = "FwUpgradeNicConfigPnuOSLocal"; // "FwUpgradeNicConfigPnuOSLocal"
        public const string NAME_FW_UPGRADE_NIC_CONFIG_PNU_OSPEER = "FwUpgradeNicConfigPnuOSPeer"; // "FwUpgradeNicConfigPnuOSPeer"
        public const string NAME_FW_UPGRADE_NIC_IMG_UPDATE = "FwUpgradeNicImgUpdate"; // "FwUpgradeNicImgUpdate"
        public const string NAME_FW_UPGRADE_NIC_UNCONFIG_PNU_OSLOCAL = "FwUpgradeNicUnconfigPnuOSLocal"; // "FwUpgradeNicUnconfigPnuOSLocal"
        public const string NAME_FW_UPGRADE_NIC_UNCONFIG_PNU_OSPEER = "FwUpgradeNicUnconfigPnuOSPeer"; // "FwUpgradeNicUnconfigPnuOSPeer"
        public const string NAME_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS = "FwUpgradeOobPollSasExpanderActivateStatus"; // "FwUpgradeOobPollSasExpanderActivateStatus"
        public const string NAME_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS = "FwUpgradeOobPollSasExpanderUpdateStatus"; // "FwUpgradeOobPollSasExpanderUpdateStatus"
        public const string NAME_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_ACTIVATE = "FwUpgradeOobSasExpanderImgActivate"; // "FwUpgradeOobSasExpanderImgActivate"
        public const string NAME_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_UPDATE = "FwUpgradeOobSasExpanderImgUpdate"; // "FwUpgradeOobSasExpanderImgUpdate"
        public const string NAME_FW_UPGRADE_OOB_STORAGE_INVENTORY = "FwUpgradeOobStorageInventory"; // "FwUpgradeOobStorageInventory"
        public const string NAME_FW_UPGRADE_PNU_OSCATALOG = "FwUpgradePnuOSCatalog"; // "FwUpgradePnuOSCatalog"
        public const string NAME_FW_UPGRADE_PNU_OSCONFIG = "FwUpgradePnuOSConfig"; // "FwUpgradePnuOSConfig"
        public const string NAME_FW_UPGRADE_PNU_OSIDENT = "FwUpgradePnuOSIdent"; // "FwUpgradePnuOSIdent"
        public const string NAME_FW_UPGRADE_PNU_OSINVENTORY = "FwUpgradePnuOSInventory"; // "FwUpgradePnuOSInventory"
        public const string NAME_FW_UPGRADE_PNU_OSPOLICY = "FwUpgradePnuOSPolicy"; // "FwUpgradePnuOSPolicy"
        public const string NAME_FW_UPGRADE_PNU_OSSELF_TEST = "FwUpgradePnuOSSelfTest"; // "FwUpgradePnuOSSelfTest"
        public const string NAME_FW_UPGRADE_PNU_OSUNLOAD_DRIVERS = "FwUpgradePnuOSUnloadDrivers"; // "FwUpgradePnuOSUnloadDrivers"
        public const string NAME_FW_UPGRADE_PNU_OSVALIDATE = "FwUpgradePnuOSValidate"; // "FwUpgradePnuOSValidate"
        public const string NAME_FW_UPGRADE_POLL_BIOS_ACTIVATE_STATUS = "FwUpgradePollBiosActivateStatus"; // "FwUpgradePollBiosActivateStatus"
        public const string NAME_FW_UPGRADE_POLL_BIOS_UPDATE_STATUS = "FwUpgradePollBiosUpdateStatus"; // "FwUpgradePollBiosUpdateStatus"
        public const string NAME_FW_UPGRADE_POLL_BOARD_CTRL_POWER_CYCLE = "FwUpgradePollBoardCtrlPowerCycle"; // "FwUpgradePollBoardCtrlPowerCycle"
        public const string NAME_FW_UPGRADE_POLL_BOARD_CTRL_UPDATE_STATUS = "FwUpgradePollBoardCtrlUpdateStatus"; // "FwUpgradePollBoardCtrlUpdateStatus"
        public const string NAME_FW_UPGRADE_POLL_CLEAR_BIOS_UPDATE_STATUS = "FwUpgradePollClearBiosUpdateStatus"; // "FwUpgradePollClearBiosUpdateStatus"
        public const string NAME_FW_UPGRADE_POWER_CYCLE_BOARD = "FwUpgradePowerCycleBoard"; // "FwUpgradePowerCycleBoard"
        public const string NAME_FW_UPGRADE_POWER_DEPLOY_WAIT = "FwUpgradePowerDeployWait"; // "FwUpgradePowerDeployWait"
        public const string NAME_FW_UPGRADE_POWER_ON = "FwUpgradePowerOn"; // "FwUpgradePowerOn"
        public const string NAME_FW_UPGRADE_PRE_SANITIZE = "FwUpgradePreSanitize"; // "FwUpgradePreSanitize"
        public const string NAME_FW_UPGRADE_RESET_IBMC = "FwUpgradeResetIBMC"; // "FwUpgradeResetIBMC"
        public const string NAME_FW_UPGRADE_SANITIZE = "FwUpgradeSanitize"; // "FwUpgradeSanitize"
        public const string NAME_FW_UPGRADE_SAS_EXPANDER_IMG_UPDATE = "FwUpgradeSasExpanderImgUpdate"; // "FwUpgradeSasExpanderImgUpdate"
        public const string NAME_FW_UPGRADE_SERIAL_DEBUG_PNU_OSCONNECT = "FwUpgradeSerialDebugPnuOSConnect"; // "FwUpgradeSerialDebugPnuOSConnect"
        public const string NAME_FW_UPGRADE_SERIAL_DEBUG_PNU_OSDISCONNECT = "FwUpgradeSerialDebugPnuOSDisconnect"; // "FwUpgradeSerialDebugPnuOSDisconnect"
        public const string NAME_FW_UPGRADE_SHUTDOWN = "FwUpgradeShutdown"; // "FwUpgradeShutdown"
        public const string NAME_FW_UPGRADE_SOL_REDIRECT_DISABLE = "FwUpgradeSolRedirectDisable"; // "FwUpgradeSolRedirectDisable"
        public const string NAME_FW_UPGRADE_SOL_REDIRECT_ENABLE = "FwUpgradeSolRedirectEnable"; // "FwUpgradeSolRedirectEnable"
        public const string NAME_FW_UPGRADE_STORAGE_CTLR_IMG_UPDATE = "FwUpgradeStorageCtlrImgUpdate"; // "FwUpgradeStorageCtlrImgUpdate"
        public const string NAME_FW_UPGRADE_SUCCESS = "FwUpgradeSuccess"; // "FwUpgradeSuccess"
        public const string NAME_FW_UPGRADE_SW_CONFIG_PNU_OSLOCAL = "FwUpgradeSwConfigPnuOSLocal"; // "FwUpgradeSwConfigPnuOSLocal"
        public const string NAME_FW_UPGRADE_SW_CONFIG_PNU_OSPEER = "FwUpgradeSwConfigPnuOSPeer"; // "FwUpgradeSwConfigPnuOSPeer"
        public const string NAME_FW_UPGRADE_SW_CONFIG_PORT_NIV_LOCAL = "FwUpgradeSwConfigPortNivLocal"; // "FwUpgradeSwConfigPortNivLocal"
        public const string NAME_FW_UPGRADE_SW_CONFIG_PORT_NIV_PEER = "FwUpgradeSwConfigPortNivPeer"; // "FwUpgradeSwConfigPortNivPeer"
        public const string NAME_FW_UPGRADE_SW_UNCONFIG_PNU_OSLOCAL = "FwUpgradeSwUnconfigPnuOSLocal"; // "FwUpgradeSwUnconfigPnuOSLocal"
        public const string NAME_FW_UPGRADE_SW_UNCONFIG_PNU_OSPEER = "FwUpgradeSwUnconfigPnuOSPeer"; // "FwUpgradeSwUnconfigPnuOSPeer"
        public const string NAME_FW_UPGRADE_UNCONFIG_GARVILIA_VMEDIA = "FwUpgradeUnconfigGarviliaVMedia"; // "FwUpgradeUnconfigGarviliaVMedia"
        public const string NAME_FW_UPGRADE_UNCONFIG_EXT_MGMT_GW = "FwUpgradeUnconfigExtMgmtGw"; // "FwUpgradeUnconfigExtMgmtGw"
        public const string NAME_FW_UPGRADE_UNCONFIG_EXT_MGMT_RULES = "FwUpgradeUnconfigExtMgmtRules"; // "FwUpgradeUnconfigExtMgmtRules"
        public const string NAME_FW_UPGRADE_UNLOCK_FIRMWARE_IMAGE = "FwUpgradeUnlockFirmwareImage"; // "FwUpgradeUnlockFirmwareImage"
        public const string NAME_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_LOCAL = "FwUpgradeUpdateAdaptorNwFwLocal"; // "FwUpgradeUpdateAdaptorNwFwLocal"
        public const string NAME_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_PEER = "FwUpgradeUpdateAdaptorNwFwPeer"; // "FwUpgradeUpdateAdaptorNwFwPeer"
        public const string NAME_FW_UPGRADE_UPDATE_BIOS_REQUEST = "FwUpgradeUpdateBiosRequest"; // "FwUpgradeUpdateBiosRequest"
        public const string NAME_FW_UPGRADE_UPDATE_BOARD_CTRL_REQUEST = "FwUpgradeUpdateBoardCtrlRequest"; // "FwUpgradeUpdateBoardCtrlRequest"
        public const string NAME_FW_UPGRADE_UPDATE_IBMCFW = "FwUpgradeUpdateIBMCFw"; // "FwUpgradeUpdateIBMCFw"
        public const string NAME_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL = "FwUpgradeWaitForAdaptorNwFwUpdateLocal"; // "FwUpgradeWaitForAdaptorNwFwUpdateLocal"
        public const string NAME_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER = "FwUpgradeWaitForAdaptorNwFwUpdatePeer"; // "FwUpgradeWaitForAdaptorNwFwUpdatePeer"
        public const string NAME_FW_UPGRADE_WAIT_FOR_IBMCFW_UPDATE = "FwUpgradeWaitForIBMCFwUpdate"; // "FwUpgradeWaitForIBMCFwUpdate"
        /// <summary>
        /// HardShutdown writes "Shutdown" with a capital S, while the next group writes "Hardreset"
        /// as one word with a lower-case r. The same split appears between SoftShutdown and
        /// Softreset, so the two prefixes in each pair cannot be matched with a single casing.
        /// </summary>
        public const string NAME_HARD_SHUTDOWN_BEGIN = "HardShutdownBegin"; // "HardShutdownBegin"
        public const string NAME_HARD_SHUTDOWN_EXECUTE = "HardShutdownExecute"; // "HardShutdownExecute"
        public const string NAME_HARD_SHUTDOWN_FAIL = "HardShutdownFail"; // "HardShutdownFail"
        public const string NAME_HARD_SHUTDOWN_SUCCESS = "HardShutdownSuccess"; // "HardShutdownSuccess"
        public const string NAME_HARDRESET_BEGIN = "HardresetBegin"; // "HardresetBegin"
        public const string NAME_HARDRESET_CHECK_POWER_AVAILABILITY = "HardresetCheckPowerAvailability"; // "HardresetCheckPowerAvailability"
        public const string NAME_HARDRESET_EXECUTE = "HardresetExecute"; // "HardresetExecute"
        public const string NAME_HARDRESET_FAIL = "HardresetFail"; // "HardresetFail"
        public const string NAME_HARDRESET_POWER_DEPLOY_WAIT = "HardresetPowerDeployWait"; // "HardresetPowerDeployWait"
        public const string NAME_HARDRESET_PRE_SANITIZE = "HardresetPreSanitize"; // "HardresetPreSanitize"
        public const string NAME_HARDRESET_SANITIZE = "HardresetSanitize"; // "HardresetSanitize"
        public const string NAME_HARDRESET_SUCCESS = "HardresetSuccess"; // "HardresetSuccess"
        /// <summary>
        /// Offline group. Its work steps, CleanupLocal/Peer and SwUnconfigureLocal/Peer, are all
        /// Local/Peer pairs.
        /// </summary>
        public const string NAME_OFFLINE_BEGIN = "OfflineBegin"; // "OfflineBegin"
        public const string NAME_OFFLINE_CLEANUP_LOCAL = "OfflineCleanupLocal"; // "OfflineCleanupLocal"
        public const string NAME_OFFLINE_CLEANUP_PEER = "OfflineCleanupPeer"; // "OfflineCleanupPeer"
        public const string NAME_OFFLINE_FAIL = "OfflineFail"; // "OfflineFail"
        public const string NAME_OFFLINE_SUCCESS = "OfflineSuccess"; // "OfflineSuccess"
        public const string NAME_OFFLINE_SW_UNCONFIGURE_LOCAL = "OfflineSwUnconfigureLocal"; // "OfflineSwUnconfigureLocal"
        public const string NAME_OFFLINE_SW_UNCONFIGURE_PEER = "OfflineSwUnconfigurePeer"; // "OfflineSwUnconfigurePeer"
        /// <summary>
        /// OobStorageAdminConfig group. It writes "TearDownVMedia" with capital D and V, unlike
        /// BiosRecovery's "TeardownVmedia", so the two sets of names do not share one spelling.
        /// </summary>
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_BEGIN = "OobStorageAdminConfigBegin"; // "OobStorageAdminConfigBegin"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_BOOT_HOST = "OobStorageAdminConfigBootHost"; // "OobStorageAdminConfigBootHost"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_BOOT_WAIT = "OobStorageAdminConfigBootWait"; // "OobStorageAdminConfigBootWait"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_CHECK_POWER_AVAILABILITY = "OobStorageAdminConfigCheckPowerAvailability"; // "OobStorageAdminConfigCheckPowerAvailability"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_FAIL = "OobStorageAdminConfigFail"; // "OobStorageAdminConfigFail"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_CONFIG = "OobStorageAdminConfigOobStorageConfig"; // "OobStorageAdminConfigOobStorageConfig"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_INVENTORY = "OobStorageAdminConfigOobStorageInventory"; // "OobStorageAdminConfigOobStorageInventory"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_POWER_DEPLOY_WAIT = "OobStorageAdminConfigPowerDeployWait"; // "OobStorageAdminConfigPowerDeployWait"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_PRE_SANITIZE = "OobStorageAdminConfigPreSanitize"; // "OobStorageAdminConfigPreSanitize"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_SANITIZE = "OobStorageAdminConfigSanitize"; // "OobStorageAdminConfigSanitize"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_SHUTDOWN = "OobStorageAdminConfigShutdown"; // "OobStorageAdminConfigShutdown"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_SUCCESS = "OobStorageAdminConfigSuccess"; // "OobStorageAdminConfigSuccess"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_LOCAL = "OobStorageAdminConfigTearDownVMediaLocal"; // "OobStorageAdminConfigTearDownVMediaLocal"
        public const string NAME_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_PEER = "OobStorageAdminConfigTearDownVMediaPeer"; // "OobStorageAdminConfigTearDownVMediaPeer"
        public const string NAME_POWER_CAP_BEGIN = "PowerCapBegin"; // "PowerCapBegin"
        public const string NAME_POWER_CAP_CONFIG = "PowerCapConfig"; // "PowerCapConfig"
        public const string NAME_POWER_CAP_FAIL = "PowerCapFail"; // "PowerCapFail"
        public const string NAME_POWER_CAP_SUCCESS = "PowerCapSuccess"; // "PowerCapSuccess"
        /// <summary>
        /// Powercycle writes its prefix as one word with a lower-case c. PowerCap and the
        /// PowerDeployWait and PowerOn suffixes use "Power" as a separate capitalised word.
        /// </summary>
        public const string NAME_POWERCYCLE_BEGIN = "PowercycleBegin"; // "PowercycleBegin"
        public const string NAME_POWERCYCLE_CHECK_POWER_AVAILABILITY = "PowercycleCheckPowerAvailability"; // "PowercycleCheckPowerAvailability"
        public const string NAME_POWERCYCLE_EXECUTE = "PowercycleExecute"; // "PowercycleExecute"
        public const string NAME_POWERCYCLE_FAIL = "PowercycleFail"; // "PowercycleFail"
        public const string NAME_POWERCYCLE_POWER_DEPLOY_WAIT = "PowercyclePowerDeployWait"; // "PowercyclePowerDeployWait"
        public const string NAME_POWERCYCLE_PRE_SANITIZE = "PowercyclePreSanitize"; // "PowercyclePreSanitize"
        public const string NAME_POWERCYCLE_SANITIZE = "PowercycleSanitize"; // "PowercycleSanitize"
        public const string NAME_POWERCYCLE_SUCCESS = "PowercycleSuccess"; // "PowercycleSuccess"
        public const string NAME_RESET_BMC_BEGIN = "ResetBmcBegin"; // "ResetBmcBegin"
        public const string NAME_RESET_BMC_EXECUTE = "ResetBmcExecute"; // "ResetBmcExecute"
        public const string NAME_RESET_BMC_FAIL = "ResetBmcFail"; // "ResetBmcFail"
        public const string NAME_RESET_BMC_SUCCESS = "ResetBmcSuccess"; // "ResetBmcSuccess"
        public const string NAME_RESET_IPMI_BEGIN = "ResetIpmiBegin"; // "ResetIpmiBegin"
        public const string NAME_RESET_IPMI_EXECUTE = "ResetIpmiExecute"; // "ResetIpmiExecute"
        public const string NAME_RESET_IPMI_FAIL = "ResetIpmiFail"; // "ResetIpmiFail"
        public const string NAME_RESET_IPMI_SUCCESS = "ResetIpmiSuccess"; // "ResetIpmiSuccess"
        public const string NAME_RESET_KVM_BEGIN = "ResetKvmBegin"; // "ResetKvmBegin"
        public const string NAME_RESET_KVM_EXECUTE = "ResetKvmExecute"; // "ResetKvmExecute"
        public const string NAME_RESET_KVM_FAIL = "ResetKvmFail"; // "ResetKvmFail"
        public const string NAME_RESET_KVM_SUCCESS = "ResetKvmSuccess"; // "ResetKvmSuccess"
        public const string NAME_RESET_MEMORY_ERRORS_BEGIN = "ResetMemoryErrorsBegin"; // "ResetMemoryErrorsBegin"
        public const string NAME_RESET_MEMORY_ERRORS_EXECUTE = "ResetMemoryErrorsExecute"; // "ResetMemoryErrorsExecute"
        public const string NAME_RESET_MEMORY_ERRORS_FAIL = "ResetMemoryErrorsFail"; // "ResetMemoryErrorsFail"
        public const string NAME_RESET_MEMORY_ERRORS_SUCCESS = "ResetMemoryErrorsSuccess"; // "ResetMemoryErrorsSuccess"
        /// <summary>
        /// ServiceInfraDeploy group: NicConfig and SwConfig steps, each in a Local/Peer pair,
        /// between Begin and the Fail/Success outcomes.
        /// </summary>
        public const string NAME_SERVICE_INFRA_DEPLOY_BEGIN = "ServiceInfraDeployBegin"; // "ServiceInfraDeployBegin"
        public const string NAME_SERVICE_INFRA_DEPLOY_FAIL = "ServiceInfraDeployFail"; // "ServiceInfraDeployFail"
        public const string NAME_SERVICE_INFRA_DEPLOY_NIC_CONFIG_LOCAL = "ServiceInfraDeployNicConfigLocal"; // "ServiceInfraDeployNicConfigLocal"
        public const string NAME_SERVICE_INFRA_DEPLOY_NIC_CONFIG_PEER = "ServiceInfraDeployNicConfigPeer"; // "ServiceInfraDeployNicConfigPeer"
        public const string NAME_SERVICE_INFRA_DEPLOY_SUCCESS = "ServiceInfraDeploySuccess"; // "ServiceInfraDeploySuccess"
        public const string NAME_SERVICE_INFRA_DEPLOY_SW_CONFIG_LOCAL = "ServiceInfraDeploySwConfigLocal"; // "ServiceInfraDeploySwConfigLocal"
        public const string NAME_SERVICE_INFRA_DEPLOY_SW_CONFIG_PEER = "ServiceInfraDeploySwConfigPeer"; // "ServiceInfraDeploySwConfigPeer"
        /// <summary>
        /// ServiceInfraWithdraw group. It spells "UnConfig" with a capital C, as in
        /// ServiceInfraWithdrawNicUnConfigLocal, while other groups use "Unconfig", as in
        /// DisassociateNicUnconfigServiceInfraLocal.
        /// </summary>
        public const string NAME_SERVICE_INFRA_WITHDRAW_BEGIN = "ServiceInfraWithdrawBegin"; // "ServiceInfraWithdrawBegin"
        public const string NAME_SERVICE_INFRA_WITHDRAW_FAIL = "ServiceInfraWithdrawFail"; // "ServiceInfraWithdrawFail"
        public const string NAME_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_LOCAL = "ServiceInfraWithdrawNicUnConfigLocal"; // "ServiceInfraWithdrawNicUnConfigLocal"
        public const string NAME_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_PEER = "ServiceInfraWithdrawNicUnConfigPeer"; // "ServiceInfraWithdrawNicUnConfigPeer"
        public const string NAME_SERVICE_INFRA_WITHDRAW_SUCCESS = "ServiceInfraWithdrawSuccess"; // "ServiceInfraWithdrawSuccess"
        public const string NAME_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_LOCAL = "ServiceInfraWithdrawSwUnConfigLocal"; // "ServiceInfraWithdrawSwUnConfigLocal"
        public const string NAME_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_PEER = "ServiceInfraWithdrawSwUnConfigPeer"; // "ServiceInfraWithdrawSwUnConfigPeer"
        public const string NAME_SOFT_SHUTDOWN_BEGIN = "SoftShutdownBegin"; // "SoftShutdownBegin"
        public const string NAME_SOFT_SHUTDOWN_EXECUTE = "SoftShutdownExecute"; // "SoftShutdownExecute"
        public const string NAME_SOFT_SHUTDOWN_FAIL = "SoftShutdownFail"; // "SoftShutdownFail"
        public const string NAME_SOFT_SHUTDOWN_SUCCESS = "SoftShutdownSuccess"; // "SoftShutdownSuccess"
        public const string NAME_SOFTRESET_BEGIN = "SoftresetBegin"; // "SoftresetBegin"
        public const string NAME_SOFTRESET_CHECK_POWER_AVAILABILITY = "SoftresetCheckPowerAvailability"; // "SoftresetCheckPowerAvailability"
        public const string NAME_SOFTRESET_EXECUTE = "SoftresetExecute"; // "SoftresetExecute"
        public const string NAME_SOFTRESET_FAIL = "SoftresetFail"; // "SoftresetFail"
        public const string NAME_SOFTRESET_POWER_DEPLOY_WAIT = "SoftresetPowerDeployWait"; // "SoftresetPowerDeployWait"
        public const string NAME_SOFTRESET_PRE_SANITIZE = "SoftresetPreSanitize"; // "SoftresetPreSanitize"
        public const string NAME_SOFTRESET_SANITIZE = "SoftresetSanitize"; // "SoftresetSanitize"
        public const string NAME_SOFTRESET_SUCCESS = "SoftresetSuccess"; // "SoftresetSuccess"
        /// <summary>
        /// SwConnUpd group. It names its two work steps A and B rather than Local and Peer.
        /// </summary>
        public const string NAME_SW_CONN_UPD_A = "SwConnUpdA"; // "SwConnUpdA"
        public const string NAME_SW_CONN_UPD_B = "SwConnUpdB"; // "SwConnUpdB"
        public const string NAME_SW_CONN_UPD_BEGIN = "SwConnUpdBegin"; // "SwConnUpdBegin"
        public const string NAME_SW_CONN_UPD_FAIL = "SwConnUpdFail"; // "SwConnUpdFail"
        public const string NAME_SW_CONN_UPD_SUCCESS = "SwConnUpdSuccess"; // "SwConnUpdSuccess"
        /// <summary>
        /// Turnup group: CheckPowerAvailability, PowerDeployWait and Execute, without the
        /// PreSanitize and Sanitize steps that the Hardreset, Powercycle and Softreset groups
        /// carry.
        /// </summary>
        public const string NAME_TURNUP_BEGIN = "TurnupBegin"; // "TurnupBegin"
        public const string NAME_TURNUP_CHECK_POWER_AVAILABILITY = "TurnupCheckPowerAvailability"; // "TurnupCheckPowerAvailability"
        public const string NAME_TURNUP_EXECUTE = "TurnupExecute"; // "TurnupExecute"
        public const string NAME_TURNUP_FAIL = "TurnupFail"; // "TurnupFail"
        public const string NAME_TURNUP_POWER_DEPLOY_WAIT = "TurnupPowerDeployWait"; // "TurnupPowerDeployWait"
        public const string NAME_TURNUP_SUCCESS = "TurnupSuccess"; // "TurnupSuccess"
        public const string NAME_UNCONFIG_SO_LBEGIN = "UnconfigSoLBegin"; // "UnconfigSoLBegin"
        public const string NAME_UNCONFIG_SO_LEXECUTE = "UnconfigSoLExecute"; // "UnconfigSoLExecute"
        public const string NAME_UNCONFIG_SO_LFAIL = "UnconfigSoLFail"; // "UnconfigSoLFail"
        public const string NAME_UNCONFIG_SO_LSUCCESS = "UnconfigSoLSuccess"; // "UnconfigSoLSuccess"
        /// <summary>
        /// UpdateAdaptor group. Both the update request and the status poll are split into Local
        /// and Peer, while PowerOff and PowerOn are single steps.
        /// </summary>
        public const string NAME_UPDATE_ADAPTOR_BEGIN = "UpdateAdaptorBegin"; // "UpdateAdaptorBegin"
        public const string NAME_UPDATE_ADAPTOR_CHECK_POWER_AVAILABILITY = "UpdateAdaptorCheckPowerAvailability"; // "UpdateAdaptorCheckPowerAvailability"
        public const string NAME_UPDATE_ADAPTOR_FAIL = "UpdateAdaptorFail"; // "UpdateAdaptorFail"
        public const string NAME_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_LOCAL = "UpdateAdaptorPollUpdateStatusLocal"; // "UpdateAdaptorPollUpdateStatusLocal"
        public const string NAME_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_PEER = "UpdateAdaptorPollUpdateStatusPeer"; // "UpdateAdaptorPollUpdateStatusPeer"
        public const string NAME_UPDATE_ADAPTOR_POWER_DEPLOY_WAIT = "UpdateAdaptorPowerDeployWait"; // "UpdateAdaptorPowerDeployWait"
        public const string NAME_UPDATE_ADAPTOR_POWER_OFF = "UpdateAdaptorPowerOff"; // "UpdateAdaptorPowerOff"
        public const string NAME_UPDATE_ADAPTOR_POWER_ON = "UpdateAdaptorPowerOn"; // "UpdateAdaptorPowerOn"
        public const string NAME_UPDATE_ADAPTOR_SUCCESS = "UpdateAdaptorSuccess"; // "UpdateAdaptorSuccess"
        public const string NAME_UPDATE_ADAPTOR_UPDATE_REQUEST_LOCAL = "UpdateAdaptorUpdateRequestLocal"; // "UpdateAdaptorUpdateRequestLocal"
        public const string NAME_UPDATE_ADAPTOR_UPDATE_REQUEST_PEER = "UpdateAdaptorUpdateRequestPeer"; // "UpdateAdaptorUpdateRequestPeer"
        /// <summary>
        /// UpdateBIOS group. As in ActivateBIOS, the constant names join "BIOS" to the next word,
        /// as in NAME_UPDATE_BIOSPOLL_UPDATE_STATUS.
        /// </summary>
        public const string NAME_UPDATE_BIOSBEGIN = "UpdateBIOSBegin"; // "UpdateBIOSBegin"
        public const string NAME_UPDATE_BIOSCLEAR = "UpdateBIOSClear"; // "UpdateBIOSClear"
        public const string NAME_UPDATE_BIOSFAIL = "UpdateBIOSFail"; // "UpdateBIOSFail"
        public const string NAME_UPDATE_BIOSPOLL_CLEAR_STATUS = "UpdateBIOSPollClearStatus"; // "UpdateBIOSPollClearStatus"
        public const string NAME_UPDATE_BIOSPOLL_UPDATE_STATUS = "UpdateBIOSPollUpdateStatus"; // "UpdateBIOSPollUpdateStatus"
        public const string NAME_UPDATE_BIOSSUCCESS = "UpdateBIOSSuccess"; // "UpdateBIOSSuccess"
        public const string NAME_UPDATE_BIOSUPDATE_REQUEST = "UpdateBIOSUpdateRequest"; // "UpdateBIOSUpdateRequest"
        /// <summary>
        /// UpdateBoardController spells out "BoardController" in its prefix. Step suffixes,
        /// including its own PollBoardCtrlPowerCycle and the Associate and FwUpgrade steps, use
        /// "BoardCtrl".
        /// </summary>
        public const string NAME_UPDATE_BOARD_CONTROLLER_BEGIN = "UpdateBoardControllerBegin"; // "UpdateBoardControllerBegin"
        public const string NAME_UPDATE_BOARD_CONTROLLER_CHECK_POWER_AVAILABILITY = "UpdateBoardControllerCheckPowerAvailability"; // "UpdateBoardControllerCheckPowerAvailability"
        public const string NAME_UPDATE_BOARD_CONTROLLER_FAIL = "UpdateBoardControllerFail"; // "UpdateBoardControllerFail"
        public const string NAME_UPDATE_BOARD_CONTROLLER_POLL_BOARD_CTRL_POWER_CYCLE = "UpdateBoardControllerPollBoardCtrlPowerCycle"; // "UpdateBoardControllerPollBoardCtrlPowerCycle"
        public const string NAME_UPDATE_BOARD_CONTROLLER_POLL_UPDATE_STATUS = "UpdateBoardControllerPollUpdateStatus"; // "UpdateBoardControllerPollUpdateStatus"
        public const string NAME_UPDATE_BOARD_CONTROLLER_POWER_CYCLE_BOARD = "UpdateBoardControllerPowerCycleBoard"; // "UpdateBoardControllerPowerCycleBoard"
        public const string NAME_UPDATE_BOARD_CONTROLLER_POWER_DEPLOY_WAIT = "UpdateBoardControllerPowerDeployWait"; // "UpdateBoardControllerPowerDeployWait"
        public const string NAME_UPDATE_BOARD_CONTROLLER_PREPARE_FOR_UPDATE = "UpdateBoardControllerPrepareForUpdate"; // "UpdateBoardControllerPrepareForUpdate"
        public const string NAME_UPDATE_BOARD_CONTROLLER_SERVER_POWER_OFF = "UpdateBoardControllerServerPowerOff"; // "UpdateBoardControllerServerPowerOff"
        public const string NAME_UPDATE_BOARD_CONTROLLER_SERVER_POWER_ON = "UpdateBoardControllerServerPowerOn"; // "UpdateBoardControllerServerPowerOn"
        public const string NAME_UPDATE_BOARD_CONTROLLER_SUCCESS = "UpdateBoardControllerSuccess"; // "UpdateBoardControllerSuccess"
        public const string NAME_UPDATE_BOARD_CONTROLLER_UPDATE_REQUEST = "UpdateBoardControllerUpdateRequest"; // "UpdateBoardControllerUpdateRequest"
        /// <summary>
        /// clearTPM group. Its values start with a lower-case letter, as do "nop" and the
        /// updateExtUsers values, while the constant names are upper case. Only the value reaches
        /// XML and MakeRn, so the lower-case first letter is part of the stored name.
        /// </summary>
        public const string NAME_CLEAR_TPMBEGIN = "clearTPMBegin"; // "clearTPMBegin"
        public const string NAME_CLEAR_TPMBIOS_POST_COMPLETION = "clearTPMBiosPostCompletion"; // "clearTPMBiosPostCompletion"
        public const string NAME_CLEAR_TPMBLADE_POWER_OFF = "clearTPMBladePowerOff"; // "clearTPMBladePowerOff"
        public const string NAME_CLEAR_TPMBLADE_POWER_ON = "clearTPMBladePowerOn"; // "clearTPMBladePowerOn"
        public const string NAME_CLEAR_TPMBOOT_HOST = "clearTPMBootHost"; // "clearTPMBootHost"
        public const string NAME_CLEAR_TPMCLEAR = "clearTPMClear"; // "clearTPMClear"
        public const string NAME_CLEAR_TPMFAIL = "clearTPMFail"; // "clearTPMFail"
        public const string NAME_CLEAR_TPMPRE_SANITIZE = "clearTPMPreSanitize"; // "clearTPMPreSanitize"
        public const string NAME_CLEAR_TPMREAD_SM_BIOS = "clearTPMReadSmBios"; // "clearTPMReadSmBios"
        public const string NAME_CLEAR_TPMRECONFIG_BIOS = "clearTPMReconfigBios"; // "clearTPMReconfigBios"
        public const string NAME_CLEAR_TPMSANITIZE = "clearTPMSanitize"; // "clearTPMSanitize"
        public const string NAME_CLEAR_TPMSETUP_VMEDIA = "clearTPMSetupVmedia"; // "clearTPMSetupVmedia"
        public const string NAME_CLEAR_TPMSTOP_VMEDIA_LOCAL = "clearTPMStopVMediaLocal"; // "clearTPMStopVMediaLocal"
        public const string NAME_CLEAR_TPMSTOP_VMEDIA_PEER = "clearTPMStopVMediaPeer"; // "clearTPMStopVMediaPeer"
        public const string NAME_CLEAR_TPMSUCCESS = "clearTPMSuccess"; // "clearTPMSuccess"
        public const string NAME_CLEAR_TPMUNCONFIG_VMEDIA = "clearTPMUnconfigVmedia"; // "clearTPMUnconfigVmedia"
        /// <summary>
        /// NAME_NOP holds the same text as STAGE_STATUS_NOP. The string alone does not show whether
        /// it came from the name attribute or the stageStatus attribute.
        /// </summary>
        public const string NAME_NOP = "nop"; // "nop"
        /// <summary>
        /// updateExtUsers group, with Deploy as its single work step and the same lower-case first
        /// letter as the clearTPM values.
        /// </summary>
        public const string NAME_UPDATE_EXT_USERS_BEGIN = "updateExtUsersBegin"; // "updateExtUsersBegin"
        public const string NAME_UPDATE_EXT_USERS_DEPLOY = "updateExtUsersDeploy"; // "updateExtUsersDeploy"
        public const string NAME_UPDATE_EXT_USERS_FAIL = "updateExtUsersFail"; // "updateExtUsersFail"
        public const string NAME_UPDATE_EXT_USERS_SUCCESS = "updateExtUsersSuccess"; // "updateExtUsersSuccess"
        /// <summary>
        /// Stage status values, which StageStatusMeta lists in its value slot. LoadFromXml stores
        /// any stageStatus text as given without checking it against these seven, so a value
        /// outside this set is kept unchanged.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail"; // "fail"
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress"; // "inProgress"
        public const string STAGE_STATUS_NOP = "nop"; // "nop"
        public const string STAGE_STATUS_PENDING = "pending"; // "pending"
        public const string STAGE_STATUS_SKIP = "skip"; // "skip"
        public const string STAGE_STATUS_SUCCESS = "success"; // "success"
        public const string STAGE_STATUS_THROTTLED = "throttled"; // "throttled"
        #endregion


        /// <summary>
        /// Overwrites the inherited dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any bit
        /// outside that mask that was set before is cleared. FLD_MASK0 is 15 (binary 1111), so
        /// afterwards exactly the low four bits are set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructors
        #endregion

        #region Methods

        /// <summary>
        /// Gets ChildAction
        /// </summary>
        protected internal string ChildAction
        {
            // Protected internal, so only derived classes and code in the same assembly can read
            // it. LoadFromXml still loads it and WriteXml still writes it like the public
            // properties, and it has no UcsPropertyMeta of its own in Meta's property list.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Gets Descr
        /// </summary>
        public string Descr
        {
            // Returns the raw attribute text. LoadFromXml assigns it without applying DescrMeta's
            // pattern, so a loaded description can be longer than 256 characters or contain
            // characters the pattern excludes.
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Gets LastUpdateTime
        /// </summary>
        public string LastUpdateTime
        {
            // Kept as the text read from XML, not parsed into a DateTime. A caller that needs a
            // time value must parse it, and the value is null when the attribute was absent.
            get
            {
                return this.lastUpdateTime;
            }
        }

        /// <summary>
        /// Gets Name
        /// </summary>
        public string Name
        {
            // The naming value of the stage, null on a fresh instance. MakeRn(Name) builds this
            // object's relative-name form, for example "stage-DiscoverBegin".
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets Order
        /// </summary>
        public ushort Order
        {
            // A ushort, 0 to 65535, and 0 when the attribute was absent. An attribute outside that
            // range never reaches the field; LoadFromXml diverts its text to xtraProperty instead.
            get
            {
                return this.order;
            }
        }

        /// <summary>
        /// Gets Retry
        /// </summary>
        public byte Retry
        {
            // A byte, 0 to 255, and 0 when the attribute was absent. A retry attribute such as
            // "300" cannot be stored here and ends up in xtraProperty.
            get
            {
                return this.retry;
            }
        }

        /// <summary>
        /// Gets Sacl
        /// </summary>
        public string Sacl
        {
            // The raw access-control text, null when the attribute was absent. SaclMeta's
            // comma-separated pattern is not checked on load.
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Gets StageStatus
        /// </summary>
        public string StageStatus
        {
            // One of the STAGE_STATUS_ values when the source follows StageStatusMeta, though
            // LoadFromXml does not enforce that. It is null when the attribute was absent.
            get
            {
                return this.stageStatus;
            }
        }


        /// <summary>
        /// Method to add a child Managed Object
        /// </summary>
        /// <param name="mo"> Child Managed Object</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection, the same collection LoadFromXml fills
            // from nested elements. Objects added here therefore sit alongside loaded children and
            // go out through childWriteXml on the next WriteXml call.
            this.child.Add(mo);
        }


        /// <summary>
        /// Writes the xml representation of Object properties
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="option">Write Option</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Supplies the element name "computeRackUnitFsmStage", the same XML name given to Meta
            // in the static constructor. The option is passed through unchanged, with Normal as
            // the default.
            WriteXml(w, "computeRackUnitFsmStage", option);
        }

        /// <summary>
        /// Writes the xml representation of Object properties
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="localName">Name of the xml element</param>
        /// <param name="option">Write Option</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Check dirty.
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
                return;

            // Reached only when the option is not Dirty or the object reports itself dirty. In the
            // skipped case nothing is written, not even an empty element, so a parent's output
            // simply has no entry for this stage.
            w.WriteStartElement(localName);

            // Every attribute is guarded by option == Normal, so in Dirty mode, or with any other
            // option value, the element carries no attributes and holds only what childWriteXml
            // adds. In Normal mode the attributes are written in alphabetical order of their XML
            // names.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("descr", descr);
            // dn, rn and status are inherited fields, written alongside the class's own fields so
            // the element carries its identity as well as its stage data.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("lastUpdateTime", lastUpdateTime);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("name", name);
            // XmlConvert formats numbers without culture rules; for example, order 12 becomes "12"
            // and retry 3 becomes "3". The ToUInt16 and ToByte calls in LoadFromXml read these
            // back unchanged.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("retry", XmlConvert.ToString(retry));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("stageStatus", stageStatus);
            // status is the one property StatusMeta marks ReadWrite. Even so, it is written here
            // only in Normal mode, like every other attribute.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("status", status);

            // Nested objects are written after all attributes and before the end tag, so they
            // appear inside this element. The same option is passed down, so a Dirty write applies
            // to the children too.
            this.childWriteXml(w, option);
            // Closes the element opened above. Every path that passes the dirty check opens and
            // closes exactly one element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Populates Object properties from XmlReader
        /// </summary>
        /// <param name="r">XmlReader Object</param>
        /// <param name="handle">Native Object Handle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute has moved onto an attribute, it reports false, so checking later
            // would treat a self-closing element as having content and read past its end.
            bool empty = r.IsEmptyElement;
            // Stores the handle before parsing. The same handle is passed to every child created
            // below, so the whole loaded tree shares it; the default null is passed on as null.
            this.SetHandle(handle);

            // Visits each attribute once; XML forbids a repeated attribute name on one element, so
            // each case assigns at most once per call. Example: for name="DiscoverBegin" order="3"
            // retry="300" foo="x", name becomes "DiscoverBegin", order becomes 3, retry keeps its
            // old value with "300" in xtraProperty, and foo goes to xtraProperty. Fields whose
            // attribute is absent keep their earlier values, which on a fresh instance are null or
            // zero.
            while (r.MoveToNextAttribute())
            {
                // Covers the numeric conversions. A FormatException or OverflowException from
                // XmlConvert lands in the catch and the loop moves on to the next attribute,
                // instead of the whole load failing.
                try
                {
                    // Matching is exact and case-sensitive. An attribute spelled "Name" or
                    // "stagestatus" falls to the default branch and never reaches the field.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            // dn is stored into the inherited field as given; nothing here checks
                            // that it ends with the rn that MakeRn would build from the name.
                            dn = r.Value;
                            break;
                        case "lastUpdateTime":
                            lastUpdateTime = r.Value;
                            break;
                        case "name":
                            // Stored as given. Nothing here checks it against the NAME_ constants,
                            // so a stage name missing from that list is kept unchanged.
                            name = r.Value;
                            break;
                        case "order":
                            // Accepts only 0 to 65535. "70000" raises OverflowException and "abc"
                            // raises FormatException; in both cases order keeps its previous value
                            // and the catch keeps the text in xtraProperty.
                            order = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "retry":
                            // Accepts only 0 to 255. For retry="300", XmlConvert.ToByte throws, so
                            // retry stays at its previous value (0 on a fresh object) and "300" is
                            // kept in xtraProperty under the key CoreUtils.FirstCharUpper makes
                            // from "retry".
                            retry = XmlConvert.ToByte(r.Value); 
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "stageStatus":
                            // Stored as given, without comparison to the STAGE_STATUS_ values.
                            stageStatus = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept rather than dropped, keyed by what
                            // CoreUtils.FirstCharUpper returns for the attribute name. This
                            // class's WriteXml does not write xtraProperty, so such values are
                            // readable after loading but are not written back out by it.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Stores the raw text the same way as an unknown attribute, so a malformed or
                    // out-of-range number stays visible in xtraProperty instead of being lost.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag. Returning here leaves the
            // reader on the element or its last attribute, and the caller's next Read moves past
            // it.
            if (empty) return;
            // Called while on an attribute, Read moves to the node after the element's start tag.
            // The loop therefore starts on the first nested node, text or end tag, and stops if
            // the input runs out.
            while (r.Read())
            {
                // Stops at this element's own closing tag, because each nested element is handed
                // to its child's LoadFromXml, which for objects of this class also stops on its
                // own end tag. The method returns with the reader on that tag, and the caller's
                // Read steps past it.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                // Text, whitespace and comment nodes are skipped; only element nodes become
                // children.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element's local name chooses the class to instantiate, so a nested
                    // element named "computeRackUnitFsmStage" gives another object of this kind.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    // The child is added before it is loaded, so it stays in the collection even
                    // if its own LoadFromXml throws part-way through.
                    this.child.Add(o);
                    // The child reads from the same reader, so this loop resumes wherever the
                    // child's load leaves it. It also receives the same handle, so the whole
                    // subtree shares one handle.
                    o.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name of a stage
        /// </summary>
        /// <param name="name">Stage name</param>
        public static string MakeRn(string name)
        {
            // Example: MakeRn("DiscoverBegin") returns "stage-DiscoverBegin", the form Meta
            // declares as "stage-[Name]". The name is not validated, and string.Format renders a
            // null argument as empty, so MakeRn(null) returns "stage-".
            return string.Format("stage-{0}", name);
        }

        #endregion

        /// <summary>
        /// Leaves every field at its default (null strings, zero order and retry) until LoadFromXml
        /// fills them. The static constructor has already run by the time the first instance
        /// exists.
        /// </summary>
        public ComputeRackUnitFsmStage()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is created or a static field such as Meta is read.
        /// Reading a const such as NAME_NOP does not trigger it, because consts are compiled into
        /// the calling code. Each *Meta field is static readonly, so this is the only place it can
        /// be assigned.
        /// </summary>
        static ComputeRackUnitFsmStage()
        {
            // The pattern allows 0 to 256 characters drawn from letters, digits, space and the
            // listed punctuation. For example, "Power on step" fits, while any text containing a
            // tab does not. Every property meta here passes the same single range string
            // "0-4294967295" as its last argument.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            // Passes 0u and 256u where DescrMeta passes null, and gives no pattern. RnMeta is
            // built the same way.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The pattern takes four digits, a dash, two digits, a dash, two digits, "T", then
            // three colon-separated pairs of digits, with an optional dot and three more digits.
            // LAST_UPDATE_TIME_ is passed in the list slot that NameMeta fills with the stage
            // names and StageStatusMeta with the status values.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[] { LAST_UPDATE_TIME_ }, new string[] { "0-4294967295" });
            // The only property marked Naming, matching the "[Name]" part of Meta's "stage-[Name]"
            // relative-name form. The list is written out by hand, grouped by prefix, so a NAME_
            // constant added above is not part of it until it is also added to this array.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]
            {
                NAME_ACTIVATE_ADAPTOR_ACTIVATE_LOCAL, NAME_ACTIVATE_ADAPTOR_ACTIVATE_PEER, NAME_ACTIVATE_ADAPTOR_BEGIN, NAME_ACTIVATE_ADAPTOR_CHECK_POWER_AVAILABILITY, NAME_ACTIVATE_ADAPTOR_DEASSERT_RESET_BYPASS, NAME_ACTIVATE_ADAPTOR_FAIL, NAME_ACTIVATE_ADAPTOR_POWER_DEPLOY_WAIT, NAME_ACTIVATE_ADAPTOR_POWER_ON, NAME_ACTIVATE_ADAPTOR_RESET, NAME_ACTIVATE_ADAPTOR_SUCCESS,
                NAME_ACTIVATE_BIOSACTIVATE, NAME_ACTIVATE_BIOSBEGIN, NAME_ACTIVATE_BIOSCHECK_POWER_AVAILABILITY, NAME_ACTIVATE_BIOSCLEAR, NAME_ACTIVATE_BIOSFAIL, NAME_ACTIVATE_BIOSPOLL_ACTIVATE_STATUS, NAME_ACTIVATE_BIOSPOLL_CLEAR_STATUS, NAME_ACTIVATE_BIOSPOWER_DEPLOY_WAIT, NAME_ACTIVATE_BIOSPOWER_OFF, NAME_ACTIVATE_BIOSPOWER_ON, NAME_ACTIVATE_BIOSSUCCESS, NAME_ACTIVATE_BIOSUPDATE_TOKENS,
                NAME_ADAPTER_RESET_BEGIN, NAME_ADAPTER_RESET_DEASSERT_RESET_BYPASS, NAME_ADAPTER_RESET_FAIL, NAME_ADAPTER_RESET_POWER_CYCLE, NAME_ADAPTER_RESET_PRE_SANITIZE, NAME_ADAPTER_RESET_SANITIZE, NAME_ADAPTER_RESET_SUCCESS,
                NAME_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_LOCAL, NAME_ASSOCIATE_ACTIVATE_ADAPTOR_NW_FW_PEER, NAME_ASSOCIATE_ACTIVATE_BIOS, NAME_ASSOCIATE_ACTIVATE_IBMCFW, NAME_ASSOCIATE_BEGIN, NAME_ASSOCIATE_BIOS_IMG_UPDATE, NAME_ASSOCIATE_BIOS_POST_COMPLETION, NAME_ASSOCIATE_BLADE_POWER_OFF, NAME_ASSOCIATE_BMC_CONFIG_PNU_OS, NAME_ASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL, NAME_ASSOCIATE_BMC_PRECONFIG_PNU_OSPEER, NAME_ASSOCIATE_BMC_UNCONFIG_PNU_OS, NAME_ASSOCIATE_BOOT_HOST, NAME_ASSOCIATE_BOOT_PNUOS, NAME_ASSOCIATE_BOOT_WAIT, NAME_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSLOCAL, NAME_ASSOCIATE_CALCULATE_VLAN_GROUP_FOR_HOST_OSPEER, NAME_ASSOCIATE_CHECK_POWER_AVAILABILITY, NAME_ASSOCIATE_CALRANEX_OSOPEN_GATE, NAME_ASSOCIATE_CLEAR_BIOS_UPDATE, NAME_ASSOCIATE_CONFIG_GARVILIA_VMEDIA, NAME_ASSOCIATE_CONFIG_EXT_MGMT_GW, NAME_ASSOCIATE_CONFIG_EXT_MGMT_RULES, NAME_ASSOCIATE_CONFIG_FAN_SPEED, NAME_ASSOCIATE_CONFIG_FLEX_FLASH, NAME_ASSOCIATE_CONFIG_SO_L, NAME_ASSOCIATE_CONFIG_USER_ACCESS, NAME_ASSOCIATE_CONFIG_UUID, NAME_ASSOCIATE_COPY_REMOTE, NAME_ASSOCIATE_DEASSERT_RESET_BYPASS, NAME_ASSOCIATE_DELETE_CURL_DOWNLOADED_IMAGES, NAME_ASSOCIATE_DELETE_IMAGES_REMOTE, NAME_ASSOCIATE_DOWNLOAD_IMAGES, NAME_ASSOCIATE_FAIL, NAME_ASSOCIATE_GRAPHICS_IMAGE_UPDATE, NAME_ASSOCIATE_HAG_HOST_OSCONNECT, NAME_ASSOCIATE_HAG_PNU_OSCONNECT, NAME_ASSOCIATE_HAG_PNU_OSDISCONNECT, NAME_ASSOCIATE_HBA_IMG_UPDATE, NAME_ASSOCIATE_HOST_OSCONFIG, NAME_ASSOCIATE_HOST_OSIDENT, NAME_ASSOCIATE_HOST_OSPOLICY, NAME_ASSOCIATE_HOST_OSVALIDATE, NAME_ASSOCIATE_LOCAL_DISK_FW_UPDATE, NAME_ASSOCIATE_MARK_ADAPTER_FOR_REBOOT, NAME_ASSOCIATE_NIC_CONFIG_HOST_OSLOCAL, NAME_ASSOCIATE_NIC_CONFIG_HOST_OSPEER, NAME_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSLOCAL, NAME_ASSOCIATE_NIC_CONFIG_PARAMS_HOST_OSPEER, NAME_ASSOCIATE_NIC_CONFIG_PNU_OSLOCAL, NAME_ASSOCIATE_NIC_CONFIG_PNU_OSPEER, NAME_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_LOCAL, NAME_ASSOCIATE_NIC_CONFIG_SERVICE_INFRA_PEER, NAME_ASSOCIATE_NIC_IMG_UPDATE, NAME_ASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL, NAME_ASSOCIATE_NIC_UNCONFIG_PNU_OSPEER, NAME_ASSOCIATE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS, NAME_ASSOCIATE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS, NAME_ASSOCIATE_OOB_SAS_EXPANDER_IMG_ACTIVATE, NAME_ASSOCIATE_OOB_SAS_EXPANDER_IMG_UPDATE, NAME_ASSOCIATE_OOB_STORAGE_CONFIG, NAME_ASSOCIATE_OOB_STORAGE_INVENTORY, NAME_ASSOCIATE_PNU_OSCATALOG, NAME_ASSOCIATE_PNU_OSCONFIG, NAME_ASSOCIATE_PNU_OSIDENT, NAME_ASSOCIATE_PNU_OSINVENTORY, NAME_ASSOCIATE_PNU_OSLOCAL_DISK_CONFIG, NAME_ASSOCIATE_PNU_OSPOLICY, NAME_ASSOCIATE_PNU_OSSELF_TEST, NAME_ASSOCIATE_PNU_OSUNLOAD_DRIVERS, NAME_ASSOCIATE_PNU_OSVALIDATE, NAME_ASSOCIATE_POLL_BIOS_ACTIVATE_STATUS, NAME_ASSOCIATE_POLL_BIOS_UPDATE_STATUS, NAME_ASSOCIATE_POLL_BOARD_CTRL_POWER_CYCLE, NAME_ASSOCIATE_POLL_BOARD_CTRL_UPDATE_STATUS, NAME_ASSOCIATE_POLL_CLEAR_BIOS_UPDATE_STATUS, NAME_ASSOCIATE_POWER_CYCLE_BOARD, NAME_ASSOCIATE_POWER_DEPLOY_WAIT, NAME_ASSOCIATE_POWER_ON, NAME_ASSOCIATE_POWER_ON_PRE_CONFIG, NAME_ASSOCIATE_PRE_SANITIZE, NAME_ASSOCIATE_PREPARE_FOR_BOOT, NAME_ASSOCIATE_RESET_IBMC, NAME_ASSOCIATE_SANITIZE, NAME_ASSOCIATE_SAS_EXPANDER_IMG_UPDATE, NAME_ASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT, NAME_ASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT, NAME_ASSOCIATE_SOL_REDIRECT_DISABLE, NAME_ASSOCIATE_SOL_REDIRECT_ENABLE, NAME_ASSOCIATE_STORAGE_CTLR_IMG_UPDATE, NAME_ASSOCIATE_SUCCESS, NAME_ASSOCIATE_SW_CONFIG_HOST_OSLOCAL, NAME_ASSOCIATE_SW_CONFIG_HOST_OSPEER, NAME_ASSOCIATE_SW_CONFIG_PNU_OSLOCAL, NAME_ASSOCIATE_SW_CONFIG_PNU_OSPEER, NAME_ASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL, NAME_ASSOCIATE_SW_CONFIG_PORT_NIV_PEER, NAME_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_LOCAL, NAME_ASSOCIATE_SW_CONFIG_SERVICE_INFRA_PEER, NAME_ASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL, NAME_ASSOCIATE_SW_UNCONFIG_PNU_OSPEER, NAME_ASSOCIATE_SYNC_POWER_STATE, NAME_ASSOCIATE_UNCONFIG_GARVILIA_VMEDIA, NAME_ASSOCIATE_UNCONFIG_EXT_MGMT_GW, NAME_ASSOCIATE_UNCONFIG_EXT_MGMT_RULES, NAME_ASSOCIATE_UNLOCK_FIRMWARE_IMAGE, NAME_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_LOCAL, NAME_ASSOCIATE_UPDATE_ADAPTOR_NW_FW_PEER, NAME_ASSOCIATE_UPDATE_BIOS_REQUEST, NAME_ASSOCIATE_UPDATE_BOARD_CTRL_REQUEST, NAME_ASSOCIATE_UPDATE_IBMCFW, NAME_ASSOCIATE_VERIFY_FC_ZONE_CONFIG, NAME_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL, NAME_ASSOCIATE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER, NAME_ASSOCIATE_WAIT_FOR_IBMCFW_UPDATE,
                NAME_BIOS_RECOVERY_BEGIN, NAME_BIOS_RECOVERY_CHECK_POWER_AVAILABILITY, NAME_BIOS_RECOVERY_CLEANUP, NAME_BIOS_RECOVERY_FAIL, NAME_BIOS_RECOVERY_POWER_DEPLOY_WAIT, NAME_BIOS_RECOVERY_PRE_SANITIZE, NAME_BIOS_RECOVERY_RESET, NAME_BIOS_RECOVERY_SANITIZE, NAME_BIOS_RECOVERY_SETUP_VMEDIA_LOCAL, NAME_BIOS_RECOVERY_SETUP_VMEDIA_PEER, NAME_BIOS_RECOVERY_SHUTDOWN, NAME_BIOS_RECOVERY_START, NAME_BIOS_RECOVERY_STOP_VMEDIA_LOCAL, NAME_BIOS_RECOVERY_STOP_VMEDIA_PEER, NAME_BIOS_RECOVERY_SUCCESS, NAME_BIOS_RECOVERY_TEARDOWN_VMEDIA_LOCAL, NAME_BIOS_RECOVERY_TEARDOWN_VMEDIA_PEER, NAME_BIOS_RECOVERY_WAIT,
                NAME_GARVILIA_SESSION_DELETE_BEGIN, NAME_GARVILIA_SESSION_DELETE_EXECUTE, NAME_GARVILIA_SESSION_DELETE_FAIL, NAME_GARVILIA_SESSION_DELETE_SUCCESS,
                NAME_CMOS_RESET_BEGIN, NAME_CMOS_RESET_BLADE_POWER_ON, NAME_CMOS_RESET_CHECK_POWER_AVAILABILITY, NAME_CMOS_RESET_EXECUTE, NAME_CMOS_RESET_FAIL, NAME_CMOS_RESET_POWER_DEPLOY_WAIT, NAME_CMOS_RESET_PRE_SANITIZE, NAME_CMOS_RESET_RECONFIG_BIOS, NAME_CMOS_RESET_RECONFIG_UUID, NAME_CMOS_RESET_SANITIZE, NAME_CMOS_RESET_SUCCESS,
                NAME_CONFIG_BOARD_BEGIN, NAME_CONFIG_BOARD_CONFIG_MEMORY_POLICY, NAME_CONFIG_BOARD_FAIL, NAME_CONFIG_BOARD_SUCCESS,
                NAME_CONFIG_SO_LBEGIN, NAME_CONFIG_SO_LEXECUTE, NAME_CONFIG_SO_LFAIL, NAME_CONFIG_SO_LSUCCESS,
                NAME_CREATE_DHCP_ENTRY_BEGIN, NAME_CREATE_DHCP_ENTRY_EXECUTE_LOCAL, NAME_CREATE_DHCP_ENTRY_EXECUTE_PEER, NAME_CREATE_DHCP_ENTRY_FAIL, NAME_CREATE_DHCP_ENTRY_SUCCESS,
                NAME_DECOMMISSION_BEGIN, NAME_DECOMMISSION_CLEANUP_GARVILIA, NAME_DECOMMISSION_CLEANUP_PORT_CONFIG_LOCAL, NAME_DECOMMISSION_CLEANUP_PORT_CONFIG_PEER, NAME_DECOMMISSION_EXECUTE, NAME_DECOMMISSION_FAIL, NAME_DECOMMISSION_PRECLEANUP_PORT_CONFIG, NAME_DECOMMISSION_STOP_VMEDIA_LOCAL, NAME_DECOMMISSION_STOP_VMEDIA_PEER, NAME_DECOMMISSION_SUCCESS, NAME_DECOMMISSION_UNCONFIG_EXT_MGMT_GW, NAME_DECOMMISSION_UNCONFIG_EXT_MGMT_RULES,
                NAME_DIAGNOSTIC_INTERRUPT_BEGIN, NAME_DIAGNOSTIC_INTERRUPT_EXECUTE, NAME_DIAGNOSTIC_INTERRUPT_FAIL, NAME_DIAGNOSTIC_INTERRUPT_SUCCESS,
                NAME_DISASSOCIATE_BEGIN, NAME_DISASSOCIATE_BIOS_POST_COMPLETION, NAME_DISASSOCIATE_BMC_CONFIG_PNU_OS, NAME_DISASSOCIATE_BMC_PRECONFIG_PNU_OSLOCAL, NAME_DISASSOCIATE_BMC_PRECONFIG_PNU_OSPEER, NAME_DISASSOCIATE_BMC_UNCONFIG_PNU_OS, NAME_DISASSOCIATE_BOOT_PNUOS, NAME_DISASSOCIATE_BOOT_WAIT, NAME_DISASSOCIATE_CHECK_POWER_AVAILABILITY, NAME_DISASSOCIATE_CONFIG_BIOS, NAME_DISASSOCIATE_CONFIG_FLEX_FLASH_SCRUB, NAME_DISASSOCIATE_CONFIG_KVM_MGMT_DEFAULT_SETTING, NAME_DISASSOCIATE_CONFIG_USER_ACCESS, NAME_DISASSOCIATE_DEASSERT_RESET_BYPASS, NAME_DISASSOCIATE_FAIL, NAME_DISASSOCIATE_HAG_PNU_OSCONNECT, NAME_DISASSOCIATE_HAG_PNU_OSDISCONNECT, NAME_DISASSOCIATE_HANDLE_POOLING, NAME_DISASSOCIATE_NIC_CONFIG_PNU_OSLOCAL, NAME_DISASSOCIATE_NIC_CONFIG_PNU_OSPEER, NAME_DISASSOCIATE_NIC_UNCONFIG_HOST_OSLOCAL, NAME_DISASSOCIATE_NIC_UNCONFIG_HOST_OSPEER, NAME_DISASSOCIATE_NIC_UNCONFIG_PNU_OSLOCAL, NAME_DISASSOCIATE_NIC_UNCONFIG_PNU_OSPEER, NAME_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_LOCAL, NAME_DISASSOCIATE_NIC_UNCONFIG_SERVICE_INFRA_PEER, NAME_DISASSOCIATE_OOB_DISK_SCRUB, NAME_DISASSOCIATE_PNU_OSCATALOG, NAME_DISASSOCIATE_PNU_OSIDENT, NAME_DISASSOCIATE_PNU_OSPOLICY, NAME_DISASSOCIATE_PNU_OSSCRUB, NAME_DISASSOCIATE_PNU_OSSELF_TEST, NAME_DISASSOCIATE_PNU_OSUNCONFIG, NAME_DISASSOCIATE_PNU_OSVALIDATE, NAME_DISASSOCIATE_POWER_DEPLOY_WAIT, NAME_DISASSOCIATE_POWER_ON, NAME_DISASSOCIATE_PRE_SANITIZE, NAME_DISASSOCIATE_RESET_SECURE_BOOT_CONFIG, NAME_DISASSOCIATE_SANITIZE, NAME_DISASSOCIATE_SERIAL_DEBUG_PNU_OSCONNECT, NAME_DISASSOCIATE_SERIAL_DEBUG_PNU_OSDISCONNECT, NAME_DISASSOCIATE_SHUTDOWN, NAME_DISASSOCIATE_SOL_REDIRECT_DISABLE, NAME_DISASSOCIATE_SOL_REDIRECT_ENABLE, NAME_DISASSOCIATE_SUCCESS, NAME_DISASSOCIATE_SW_CONFIG_PNU_OSLOCAL, NAME_DISASSOCIATE_SW_CONFIG_PNU_OSPEER, NAME_DISASSOCIATE_SW_CONFIG_PORT_NIV_LOCAL, NAME_DISASSOCIATE_SW_CONFIG_PORT_NIV_PEER, NAME_DISASSOCIATE_SW_UNCONFIG_HOST_OSLOCAL, NAME_DISASSOCIATE_SW_UNCONFIG_HOST_OSPEER, NAME_DISASSOCIATE_SW_UNCONFIG_PNU_OSLOCAL, NAME_DISASSOCIATE_SW_UNCONFIG_PNU_OSPEER, NAME_DISASSOCIATE_UNCONFIG_BIOS, NAME_DISASSOCIATE_UNCONFIG_GARVILIA_VMEDIA, NAME_DISASSOCIATE_UNCONFIG_EXT_MGMT_GW, NAME_DISASSOCIATE_UNCONFIG_EXT_MGMT_RULES, NAME_DISASSOCIATE_UNCONFIG_FLEX_FLASH, NAME_DISASSOCIATE_UNCONFIG_SO_L, NAME_DISASSOCIATE_UNCONFIG_UUID, NAME_DISASSOCIATE_VERIFY_FC_ZONE_CONFIG,
                NAME_DISCOVER_BEGIN, NAME_DISCOVER_BIOS_POST_COMPLETION, NAME_DISCOVER_BLADE_POWER_OFF, NAME_DISCOVER_BMC_CONFIG_PNU_OS, NAME_DISCOVER_BMC_CONFIGURE_CONN_LOCAL, NAME_DISCOVER_BMC_CONFIGURE_CONN_PEER, NAME_DISCOVER_BMC_FACTORY_RESET, NAME_DISCOVER_BMC_INVENTORY, NAME_DISCOVER_BMC_PRECONFIG_PNU_OSLOCAL, NAME_DISCOVER_BMC_PRECONFIG_PNU_OSPEER, NAME_DISCOVER_BMC_PRESENCE, NAME_DISCOVER_BMC_SHUTDOWN_DISCOVERED, NAME_DISCOVER_BMC_UNCONFIG_PNU_OS, NAME_DISCOVER_BOOT_PNUOS, NAME_DISCOVER_BOOT_WAIT, NAME_DISCOVER_CHECK_POWER_AVAILABILITY, NAME_DISCOVER_CONFIG_DISCOVERY_MODE, NAME_DISCOVER_CONFIG_FLEX_FLASH_SCRUB, NAME_DISCOVER_CONFIG_NIV_MODE, NAME_DISCOVER_CONFIG_USER_ACCESS, NAME_DISCOVER_FAIL, NAME_DISCOVER_HAG_CONNECT, NAME_DISCOVER_HAG_DISCONNECT, NAME_DISCOVER_HANDLE_POOLING, NAME_DISCOVER_NIC_CONFIG_PNU_OSLOCAL, NAME_DISCOVER_NIC_CONFIG_PNU_OSPEER, NAME_DISCOVER_NIC_INVENTORY_LOCAL, NAME_DISCOVER_NIC_INVENTORY_PEER, NAME_DISCOVER_OOB_STORAGE_INVENTORY, NAME_DISCOVER_PNU_OSCATALOG, NAME_DISCOVER_PNU_OSCONN_STATUS, NAME_DISCOVER_PNU_OSCONNECTIVITY, NAME_DISCOVER_PNU_OSIDENT, NAME_DISCOVER_PNU_OSINVENTORY, NAME_DISCOVER_PNU_OSPOLICY, NAME_DISCOVER_PNU_OSSCRUB, NAME_DISCOVER_PNU_OSSELF_TEST, NAME_DISCOVER_POWER_DEPLOY_WAIT, NAME_DISCOVER_PRE_SANITIZE, NAME_DISCOVER_READ_SMBIOS, NAME_DISCOVER_SANITIZE, NAME_DISCOVER_SERIAL_DEBUG_CONNECT, NAME_DISCOVER_SERIAL_DEBUG_DISCONNECT, NAME_DISCOVER_SOL_REDIRECT_DISABLE, NAME_DISCOVER_SOL_REDIRECT_ENABLE, NAME_DISCOVER_SUCCESS, NAME_DISCOVER_SW_CONFIG_PNU_OSLOCAL, NAME_DISCOVER_SW_CONFIG_PNU_OSPEER, NAME_DISCOVER_SW_CONFIG_PORT_NIV_LOCAL, NAME_DISCOVER_SW_CONFIG_PORT_NIV_PEER, NAME_DISCOVER_SW_CONFIGURE_CONN_LOCAL, NAME_DISCOVER_SW_CONFIGURE_CONN_PEER, NAME_DISCOVER_SW_PNU_OSCONNECTIVITY_LOCAL, NAME_DISCOVER_SW_PNU_OSCONNECTIVITY_PEER, NAME_DISCOVER_SW_UNCONFIG_PORT_NIV_LOCAL, NAME_DISCOVER_SW_UNCONFIG_PORT_NIV_PEER, NAME_DISCOVER_UNCONFIG_GARVILIA_VMEDIA, NAME_DISCOVER_UNCONFIG_EXT_MGMT_GW, NAME_DISCOVER_UNCONFIG_EXT_MGMT_RULES, NAME_DISCOVER_WAIT_FOR_CONN_READY,
                NAME_DISK_ZONING_INVENTORY_BEGIN, NAME_DISK_ZONING_INVENTORY_BOOT_HOST, NAME_DISK_ZONING_INVENTORY_BOOT_WAIT, NAME_DISK_ZONING_INVENTORY_FAIL, NAME_DISK_ZONING_INVENTORY_PRE_SANITIZE, NAME_DISK_ZONING_INVENTORY_SANITIZE, NAME_DISK_ZONING_INVENTORY_SHUTDOWN, NAME_DISK_ZONING_INVENTORY_STORAGE_INVENTORY, NAME_DISK_ZONING_INVENTORY_SUCCESS,
                NAME_ENABLE_GARVILIA_SECURE_BOOT_ACTIVATE, NAME_ENABLE_GARVILIA_SECURE_BOOT_BEGIN, NAME_ENABLE_GARVILIA_SECURE_BOOT_FAIL, NAME_ENABLE_GARVILIA_SECURE_BOOT_POLL_UPDATE_STATUS, NAME_ENABLE_GARVILIA_SECURE_BOOT_RESET, NAME_ENABLE_GARVILIA_SECURE_BOOT_SUCCESS, NAME_ENABLE_GARVILIA_SECURE_BOOT_UPDATE_REQUEST,
                NAME_FLASH_CONTROLLER_BEGIN, NAME_FLASH_CONTROLLER_FAIL, NAME_FLASH_CONTROLLER_SUCCESS, NAME_FLASH_CONTROLLER_UPDATE_FLASH_LIFE,
                NAME_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_LOCAL, NAME_FW_UPGRADE_ACTIVATE_ADAPTOR_NW_FW_PEER, NAME_FW_UPGRADE_ACTIVATE_BIOS, NAME_FW_UPGRADE_ACTIVATE_IBMCFW, NAME_FW_UPGRADE_BEGIN, NAME_FW_UPGRADE_BIOS_IMG_UPDATE, NAME_FW_UPGRADE_BIOS_POST_COMPLETION, NAME_FW_UPGRADE_BLADE_POWER_OFF, NAME_FW_UPGRADE_BMC_CONFIG_PNU_OS, NAME_FW_UPGRADE_BMC_PRECONFIG_PNU_OSLOCAL, NAME_FW_UPGRADE_BMC_PRECONFIG_PNU_OSPEER, NAME_FW_UPGRADE_BMC_UNCONFIG_PNU_OS, NAME_FW_UPGRADE_BOOT_PNUOS, NAME_FW_UPGRADE_BOOT_WAIT, NAME_FW_UPGRADE_CHECK_POWER_AVAILABILITY, NAME_FW_UPGRADE_CALRANEX_OSOPEN_GATE, NAME_FW_UPGRADE_CLEAR_BIOS_UPDATE, NAME_FW_UPGRADE_COPY_REMOTE, NAME_FW_UPGRADE_DEASSERT_RESET_BYPASS, NAME_FW_UPGRADE_DELETE_CURL_DOWNLOADED_IMAGES, NAME_FW_UPGRADE_DELETE_IMAGES_REMOTE, NAME_FW_UPGRADE_DOWNLOAD_IMAGES, NAME_FW_UPGRADE_FAIL, NAME_FW_UPGRADE_GRAPHICS_IMAGE_UPDATE, NAME_FW_UPGRADE_HAG_PNU_OSCONNECT, NAME_FW_UPGRADE_HAG_PNU_OSDISCONNECT, NAME_FW_UPGRADE_HBA_IMG_UPDATE, NAME_FW_UPGRADE_LOCAL_DISK_FW_UPDATE, NAME_FW_UPGRADE_NIC_CONFIG_PNU_OSLOCAL, NAME_FW_UPGRADE_NIC_CONFIG_PNU_OSPEER, NAME_FW_UPGRADE_NIC_IMG_UPDATE, NAME_FW_UPGRADE_NIC_UNCONFIG_PNU_OSLOCAL, NAME_FW_UPGRADE_NIC_UNCONFIG_PNU_OSPEER, NAME_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_ACTIVATE_STATUS, NAME_FW_UPGRADE_OOB_POLL_SAS_EXPANDER_UPDATE_STATUS, NAME_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_ACTIVATE, NAME_FW_UPGRADE_OOB_SAS_EXPANDER_IMG_UPDATE, NAME_FW_UPGRADE_OOB_STORAGE_INVENTORY, NAME_FW_UPGRADE_PNU_OSCATALOG, NAME_FW_UPGRADE_PNU_OSCONFIG, NAME_FW_UPGRADE_PNU_OSIDENT, NAME_FW_UPGRADE_PNU_OSINVENTORY, NAME_FW_UPGRADE_PNU_OSPOLICY, NAME_FW_UPGRADE_PNU_OSSELF_TEST, NAME_FW_UPGRADE_PNU_OSUNLOAD_DRIVERS, NAME_FW_UPGRADE_PNU_OSVALIDATE, NAME_FW_UPGRADE_POLL_BIOS_ACTIVATE_STATUS, NAME_FW_UPGRADE_POLL_BIOS_UPDATE_STATUS, NAME_FW_UPGRADE_POLL_BOARD_CTRL_POWER_CYCLE, NAME_FW_UPGRADE_POLL_BOARD_CTRL_UPDATE_STATUS, NAME_FW_UPGRADE_POLL_CLEAR_BIOS_UPDATE_STATUS, NAME_FW_UPGRADE_POWER_CYCLE_BOARD, NAME_FW_UPGRADE_POWER_DEPLOY_WAIT, NAME_FW_UPGRADE_POWER_ON, NAME_FW_UPGRADE_PRE_SANITIZE, NAME_FW_UPGRADE_RESET_IBMC, NAME_FW_UPGRADE_SANITIZE, NAME_FW_UPGRADE_SAS_EXPANDER_IMG_UPDATE, NAME_FW_UPGRADE_SERIAL_DEBUG_PNU_OSCONNECT, NAME_FW_UPGRADE_SERIAL_DEBUG_PNU_OSDISCONNECT, NAME_FW_UPGRADE_SHUTDOWN, NAME_FW_UPGRADE_SOL_REDIRECT_DISABLE, NAME_FW_UPGRADE_SOL_REDIRECT_ENABLE, NAME_FW_UPGRADE_STORAGE_CTLR_IMG_UPDATE, NAME_FW_UPGRADE_SUCCESS, NAME_FW_UPGRADE_SW_CONFIG_PNU_OSLOCAL, NAME_FW_UPGRADE_SW_CONFIG_PNU_OSPEER, NAME_FW_UPGRADE_SW_CONFIG_PORT_NIV_LOCAL, NAME_FW_UPGRADE_SW_CONFIG_PORT_NIV_PEER, NAME_FW_UPGRADE_SW_UNCONFIG_PNU_OSLOCAL, NAME_FW_UPGRADE_SW_UNCONFIG_PNU_OSPEER, NAME_FW_UPGRADE_UNCONFIG_GARVILIA_VMEDIA, NAME_FW_UPGRADE_UNCONFIG_EXT_MGMT_GW, NAME_FW_UPGRADE_UNCONFIG_EXT_MGMT_RULES, NAME_FW_UPGRADE_UNLOCK_FIRMWARE_IMAGE, NAME_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_LOCAL, NAME_FW_UPGRADE_UPDATE_ADAPTOR_NW_FW_PEER, NAME_FW_UPGRADE_UPDATE_BIOS_REQUEST, NAME_FW_UPGRADE_UPDATE_BOARD_CTRL_REQUEST, NAME_FW_UPGRADE_UPDATE_IBMCFW, NAME_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_LOCAL, NAME_FW_UPGRADE_WAIT_FOR_ADAPTOR_NW_FW_UPDATE_PEER, NAME_FW_UPGRADE_WAIT_FOR_IBMCFW_UPDATE,
                NAME_HARD_SHUTDOWN_BEGIN, NAME_HARD_SHUTDOWN_EXECUTE, NAME_HARD_SHUTDOWN_FAIL, NAME_HARD_SHUTDOWN_SUCCESS,
                NAME_HARDRESET_BEGIN, NAME_HARDRESET_CHECK_POWER_AVAILABILITY, NAME_HARDRESET_EXECUTE, NAME_HARDRESET_FAIL, NAME_HARDRESET_POWER_DEPLOY_WAIT, NAME_HARDRESET_PRE_SANITIZE, NAME_HARDRESET_SANITIZE, NAME_HARDRESET_SUCCESS,
                NAME_OFFLINE_BEGIN, NAME_OFFLINE_CLEANUP_LOCAL, NAME_OFFLINE_CLEANUP_PEER, NAME_OFFLINE_FAIL, NAME_OFFLINE_SUCCESS, NAME_OFFLINE_SW_UNCONFIGURE_LOCAL, NAME_OFFLINE_SW_UNCONFIGURE_PEER,
                NAME_OOB_STORAGE_ADMIN_CONFIG_BEGIN, NAME_OOB_STORAGE_ADMIN_CONFIG_BOOT_HOST, NAME_OOB_STORAGE_ADMIN_CONFIG_BOOT_WAIT, NAME_OOB_STORAGE_ADMIN_CONFIG_CHECK_POWER_AVAILABILITY, NAME_OOB_STORAGE_ADMIN_CONFIG_FAIL, NAME_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_CONFIG, NAME_OOB_STORAGE_ADMIN_CONFIG_OOB_STORAGE_INVENTORY, NAME_OOB_STORAGE_ADMIN_CONFIG_POWER_DEPLOY_WAIT, NAME_OOB_STORAGE_ADMIN_CONFIG_PRE_SANITIZE, NAME_OOB_STORAGE_ADMIN_CONFIG_SANITIZE, NAME_OOB_STORAGE_ADMIN_CONFIG_SHUTDOWN, NAME_OOB_STORAGE_ADMIN_CONFIG_SUCCESS, NAME_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_LOCAL, NAME_OOB_STORAGE_ADMIN_CONFIG_TEAR_DOWN_VMEDIA_PEER,
                NAME_POWER_CAP_BEGIN, NAME_POWER_CAP_CONFIG, NAME_POWER_CAP_FAIL, NAME_POWER_CAP_SUCCESS,
                NAME_POWERCYCLE_BEGIN, NAME_POWERCYCLE_CHECK_POWER_AVAILABILITY, NAME_POWERCYCLE_EXECUTE, NAME_POWERCYCLE_FAIL, NAME_POWERCYCLE_POWER_DEPLOY_WAIT, NAME_POWERCYCLE_PRE_SANITIZE, NAME_POWERCYCLE_SANITIZE, NAME_POWERCYCLE_SUCCESS,
                NAME_RESET_BMC_BEGIN, NAME_RESET_BMC_EXECUTE, NAME_RESET_BMC_FAIL, NAME_RESET_BMC_SUCCESS,
                NAME_RESET_IPMI_BEGIN, NAME_RESET_IPMI_EXECUTE, NAME_RESET_IPMI_FAIL, NAME_RESET_IPMI_SUCCESS,
                NAME_RESET_KVM_BEGIN, NAME_RESET_KVM_EXECUTE, NAME_RESET_KVM_FAIL, NAME_RESET_KVM_SUCCESS,
                NAME_RESET_MEMORY_ERRORS_BEGIN, NAME_RESET_MEMORY_ERRORS_EXECUTE, NAME_RESET_MEMORY_ERRORS_FAIL, NAME_RESET_MEMORY_ERRORS_SUCCESS,
                NAME_SERVICE_INFRA_DEPLOY_BEGIN, NAME_SERVICE_INFRA_DEPLOY_FAIL, NAME_SERVICE_INFRA_DEPLOY_NIC_CONFIG_LOCAL, NAME_SERVICE_INFRA_DEPLOY_NIC_CONFIG_PEER, NAME_SERVICE_INFRA_DEPLOY_SUCCESS, NAME_SERVICE_INFRA_DEPLOY_SW_CONFIG_LOCAL, NAME_SERVICE_INFRA_DEPLOY_SW_CONFIG_PEER,
                NAME_SERVICE_INFRA_WITHDRAW_BEGIN, NAME_SERVICE_INFRA_WITHDRAW_FAIL, NAME_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_LOCAL, NAME_SERVICE_INFRA_WITHDRAW_NIC_UN_CONFIG_PEER, NAME_SERVICE_INFRA_WITHDRAW_SUCCESS, NAME_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_LOCAL, NAME_SERVICE_INFRA_WITHDRAW_SW_UN_CONFIG_PEER,
                NAME_SOFT_SHUTDOWN_BEGIN, NAME_SOFT_SHUTDOWN_EXECUTE, NAME_SOFT_SHUTDOWN_FAIL, NAME_SOFT_SHUTDOWN_SUCCESS,
                NAME_SOFTRESET_BEGIN, NAME_SOFTRESET_CHECK_POWER_AVAILABILITY, NAME_SOFTRESET_EXECUTE, NAME_SOFTRESET_FAIL, NAME_SOFTRESET_POWER_DEPLOY_WAIT, NAME_SOFTRESET_PRE_SANITIZE, NAME_SOFTRESET_SANITIZE, NAME_SOFTRESET_SUCCESS,
                NAME_SW_CONN_UPD_A, NAME_SW_CONN_UPD_B, NAME_SW_CONN_UPD_BEGIN, NAME_SW_CONN_UPD_FAIL, NAME_SW_CONN_UPD_SUCCESS,
                NAME_TURNUP_BEGIN, NAME_TURNUP_CHECK_POWER_AVAILABILITY, NAME_TURNUP_EXECUTE, NAME_TURNUP_FAIL, NAME_TURNUP_POWER_DEPLOY_WAIT, NAME_TURNUP_SUCCESS,
                NAME_UNCONFIG_SO_LBEGIN, NAME_UNCONFIG_SO_LEXECUTE, NAME_UNCONFIG_SO_LFAIL, NAME_UNCONFIG_SO_LSUCCESS,
                NAME_UPDATE_ADAPTOR_BEGIN, NAME_UPDATE_ADAPTOR_CHECK_POWER_AVAILABILITY, NAME_UPDATE_ADAPTOR_FAIL, NAME_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_LOCAL, NAME_UPDATE_ADAPTOR_POLL_UPDATE_STATUS_PEER, NAME_UPDATE_ADAPTOR_POWER_DEPLOY_WAIT, NAME_UPDATE_ADAPTOR_POWER_OFF, NAME_UPDATE_ADAPTOR_POWER_ON, NAME_UPDATE_ADAPTOR_SUCCESS, NAME_UPDATE_ADAPTOR_UPDATE_REQUEST_LOCAL, NAME_UPDATE_ADAPTOR_UPDATE_REQUEST_PEER,
                NAME_UPDATE_BIOSBEGIN, NAME_UPDATE_BIOSCLEAR, NAME_UPDATE_BIOSFAIL, NAME_UPDATE_BIOSPOLL_CLEAR_STATUS, NAME_UPDATE_BIOSPOLL_UPDATE_STATUS, NAME_UPDATE_BIOSSUCCESS, NAME_UPDATE_BIOSUPDATE_REQUEST,
                NAME_UPDATE_BOARD_CONTROLLER_BEGIN, NAME_UPDATE_BOARD_CONTROLLER_CHECK_POWER_AVAILABILITY, NAME_UPDATE_BOARD_CONTROLLER_FAIL, NAME_UPDATE_BOARD_CONTROLLER_POLL_BOARD_CTRL_POWER_CYCLE, NAME_UPDATE_BOARD_CONTROLLER_POLL_UPDATE_STATUS, NAME_UPDATE_BOARD_CONTROLLER_POWER_CYCLE_BOARD, NAME_UPDATE_BOARD_CONTROLLER_POWER_DEPLOY_WAIT, NAME_UPDATE_BOARD_CONTROLLER_PREPARE_FOR_UPDATE, NAME_UPDATE_BOARD_CONTROLLER_SERVER_POWER_OFF, NAME_UPDATE_BOARD_CONTROLLER_SERVER_POWER_ON, NAME_UPDATE_BOARD_CONTROLLER_SUCCESS, NAME_UPDATE_BOARD_CONTROLLER_UPDATE_REQUEST,
                NAME_CLEAR_TPMBEGIN, NAME_CLEAR_TPMBIOS_POST_COMPLETION, NAME_CLEAR_TPMBLADE_POWER_OFF, NAME_CLEAR_TPMBLADE_POWER_ON, NAME_CLEAR_TPMBOOT_HOST, NAME_CLEAR_TPMCLEAR, NAME_CLEAR_TPMFAIL, NAME_CLEAR_TPMPRE_SANITIZE, NAME_CLEAR_TPMREAD_SM_BIOS, NAME_CLEAR_TPMRECONFIG_BIOS, NAME_CLEAR_TPMSANITIZE, NAME_CLEAR_TPMSETUP_VMEDIA, NAME_CLEAR_TPMSTOP_VMEDIA_LOCAL, NAME_CLEAR_TPMSTOP_VMEDIA_PEER, NAME_CLEAR_TPMSUCCESS, NAME_CLEAR_TPMUNCONFIG_VMEDIA,
                NAME_NOP, NAME_UPDATE_EXT_USERS_BEGIN, NAME_UPDATE_EXT_USERS_DEPLOY, NAME_UPDATE_EXT_USERS_FAIL, NAME_UPDATE_EXT_USERS_SUCCESS
            }, new string[] { "0-4294967295" });
            // Typed as ushort to match the order field and the ToUInt16 parse in LoadFromXml. It
            // has no pattern and an empty value list.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Typed as byte to match the retry field and the ToByte parse in LoadFromXml. It has
            // no pattern and an empty value list.
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The only meta built with Version302a; the others use Version211a. The pattern takes
            // up to four comma-terminated words from none, del, mod, addchild and cascade, then
            // one optional word. "del,mod" and "cascade" fit, and so does empty text, since every
            // part is optional.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Lists the seven STAGE_STATUS_ values in the same slot where NameMeta lists the stage
            // names.
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { STAGE_STATUS_FAIL, STAGE_STATUS_IN_PROGRESS, STAGE_STATUS_NOP, STAGE_STATUS_PENDING, STAGE_STATUS_SKIP, STAGE_STATUS_SUCCESS, STAGE_STATUS_THROTTLED }, new string[] { "0-4294967295" });
            // The only meta marked ReadWrite; the others are ReadOnly or, for Name, Naming. The
            // pattern takes up to three comma-terminated words from removed, created, modified and
            // deleted, then one optional word, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Ties together the class name, the XML element name that WriteXml's short overload
            // uses, the "stage-[Name]" relative-name template and the ten property metas in
            // alphabetical order. ChildAction has no entry in that list, and the class is marked
            // OutputOnly.
            Meta = new UcsMoMeta("ComputeRackUnitFsmStage", "computeRackUnitFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
            // Unlike the meta fields, AccessPrivilege is a plain static field, not readonly, so
            // this assignment can be replaced later by other code.
            AccessPrivilege = new string[] { "" };
        }

        #region Class Data Members

        /// <summary>
        /// A byte, so 255 is the largest retry count that LoadFromXml can store.
        /// </summary>
        private byte retry;
        /// <summary>
        /// Loaded and written like the other fields, but readable only through the protected
        /// internal ChildAction getter.
        /// </summary>
        private string childAction;
        private string descr;

        /// <summary>
        /// Kept as text exactly as read; no parsing into a time value happens anywhere here.
        /// </summary>
        private string lastUpdateTime;

        /// <summary>
        /// The value that identifies this stage among its siblings, and the input MakeRn turns into
        /// the relative name.
        /// </summary>
        private string name;

        /// <summary>
        /// A ushort, so the order attribute can only hold values from 0 to 65535.
        /// </summary>
        private ushort order;

        /// <summary>
        /// The raw access-control text, null until loaded.
        /// </summary>
        private string sacl;

        /// <summary>
        /// The raw status text, null until loaded; it is not restricted to the STAGE_STATUS_
        /// values.
        /// </summary>
        private string stageStatus;

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0. As a const it is compiled into each place it
        /// is used.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion
        #region Mo Meta

        /// <summary>
        /// The metadata fields are static readonly, assigned once in the static constructor and
        /// shared by every instance.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta LastUpdateTimeMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta OrderMeta;

        public static readonly UcsPropertyMeta RetryMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StageStatusMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Class-level metadata combining the property metas above. It is built last in the static
        /// constructor because it takes all ten of them as its input array.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Assigned in the static constructor and shared by every instance. Because it is not
        /// readonly, the array reference can be replaced at run time.
        /// </summary>
        public static string[] AccessPrivilege;

        #endregion
    }
}
