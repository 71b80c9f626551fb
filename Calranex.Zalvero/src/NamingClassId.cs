/*
 * Defines one flat table of public string constants. Each constant pairs an upper-case identifier
 * with a camel-case class-id string, so other code can name these strings through a
 * compiler-checked member instead of repeating literals. There are no methods and no mutable
 * state: every member is a const, so it is implicitly static and is read as NamingClassId.NAME. C#
 * copies const values into each call site at compile time, so changing a value here reaches other
 * assemblies only after they are rebuilt. Entries are grouped by the leading lowercase word of
 * their values and are mostly kept in ordinal order of those values.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// Declared as an ordinary class rather than a static one, so it can still be instantiated or
    /// derived from. An instance would carry no data, since every member is a constant reached
    /// through the type name.
    /// </summary>
    public class NamingClassId
    {
        /// <summary>
        /// Each constant name follows from its value by starting a new word before each capital
        /// that follows a lowercase letter or a digit, then upper-casing the result. For example,
        /// aaaDefinition splits into aaa and Definition, giving AAA_DEFINITION.
        /// </summary>
        public const string AAA_DEFINITION = "aaaDefinition";
        public const string AAA_LDAP = "aaaLdap";
        public const string AAA_LDAP_ROLE_GROUP = "aaaLdapRoleGroup";
        public const string AAA_SESSION = "aaaSession";
        public const string AAA_SYSTEM_USER = "aaaSystemUser";
        public const string AAA_USER = "aaaUser";
        /// <summary>
        /// aaaUserEp gives AAA_USER_EP. A short trailing word such as Ep still becomes its own
        /// word, because its capital E follows the lowercase r.
        /// </summary>
        public const string AAA_USER_EP = "aaaUserEp";
        public const string AAA_USER_PASSWORD_EXPIRATION = "aaaUserPasswordExpiration";
        public const string AAA_USER_POLICY = "aaaUserPolicy";
        /// <summary>
        /// activatePIDCatalog gives ACTIVATE_PIDCATALOG. A run of capitals is never split from the
        /// capitalised word after it, so PIDCatalog stays one word.
        /// </summary>
        public const string ACTIVATE_PIDCATALOG = "activatePIDCatalog";
        public const string ADAPTOR_CFG_BACKUP = "adaptorCfgBackup";
        public const string ADAPTOR_CFG_IMPORTER = "adaptorCfgImporter";
        public const string ADAPTOR_CONNECTOR_INFO = "adaptorConnectorInfo";
        /// <summary>
        /// This entry precedes ADAPTOR_ETH_GEN_PROFILE because entries follow ordinal order of
        /// their values. After the shared prefix adaptorEth, C (67) sorts before G (71).
        /// </summary>
        public const string ADAPTOR_ETH_COMP_QUEUE_PROFILE = "adaptorEthCompQueueProfile";
        public const string ADAPTOR_ETH_GEN_PROFILE = "adaptorEthGenProfile";
        /// <summary>
        /// adaptorEthISCSIProfile gives ADAPTOR_ETH_ISCSIPROFILE by the capital-run rule. It sits
        /// before adaptorEthInterruptProfile because, after the common I, capital S (83) sorts
        /// before lowercase n (110).
        /// </summary>
        public const string ADAPTOR_ETH_ISCSIPROFILE = "adaptorEthISCSIProfile";
        public const string ADAPTOR_ETH_INTERRUPT_PROFILE = "adaptorEthInterruptProfile";
        public const string ADAPTOR_ETH_OFFLOAD_PROFILE = "adaptorEthOffloadProfile";
        public const string ADAPTOR_ETH_RDMA_PROFILE = "adaptorEthRdmaProfile";
        public const string ADAPTOR_ETH_RECV_QUEUE_PROFILE = "adaptorEthRecvQueueProfile";
        /// <summary>
        /// adaptorEthUSNICProfile follows the same rule and gives ADAPTOR_ETH_USNICPROFILE, with
        /// USNIC and Profile fused into one word.
        /// </summary>
        public const string ADAPTOR_ETH_USNICPROFILE = "adaptorEthUSNICProfile";
        public const string ADAPTOR_ETH_WORK_QUEUE_PROFILE = "adaptorEthWorkQueueProfile";
        public const string ADAPTOR_EXT_ETH_IF = "adaptorExtEthIf";
        /// <summary>
        /// adaptorExtIpV6RssHashProfile gives ADAPTOR_EXT_IP_V6_RSS_HASH_PROFILE. The V opens a
        /// word after the lowercase p, the digit 6 stays with it, and Rss opens the next word
        /// because it follows a digit.
        /// </summary>
        public const string ADAPTOR_EXT_IP_V6_RSS_HASH_PROFILE = "adaptorExtIpV6RssHashProfile";
        public const string ADAPTOR_FC_BOOT_TABLE = "adaptorFcBootTable";
        public const string ADAPTOR_FC_CDB_WORK_QUEUE_PROFILE = "adaptorFcCdbWorkQueueProfile";
        public const string ADAPTOR_FC_ERROR_RECOVERY_PROFILE = "adaptorFcErrorRecoveryProfile";
        public const string ADAPTOR_FC_GEN_PROFILE = "adaptorFcGenProfile";
        public const string ADAPTOR_FC_INTERRUPT_PROFILE = "adaptorFcInterruptProfile";
        public const string ADAPTOR_FC_PERSISTENT_BINDINGS = "adaptorFcPersistentBindings";
        /// <summary>
        /// adaptorFcPortFLogiProfile gives ADAPTOR_FC_PORT_FLOGI_PROFILE. F opens a word after the
        /// lowercase t, L does not because it follows a capital, and the next break comes only
        /// before Profile.
        /// </summary>
        public const string ADAPTOR_FC_PORT_FLOGI_PROFILE = "adaptorFcPortFLogiProfile";
        public const string ADAPTOR_FC_PORT_PLOGI_PROFILE = "adaptorFcPortPLogiProfile";
        public const string ADAPTOR_FC_PORT_PROFILE = "adaptorFcPortProfile";
        public const string ADAPTOR_FC_RECV_QUEUE_PROFILE = "adaptorFcRecvQueueProfile";
        public const string ADAPTOR_FC_WORK_QUEUE_PROFILE = "adaptorFcWorkQueueProfile";
        public const string ADAPTOR_GEN_PROFILE = "adaptorGenProfile";
        public const string ADAPTOR_HOST_ETH_IF = "adaptorHostEthIf";
        public const string ADAPTOR_HOST_FC_IF = "adaptorHostFcIf";
        public const string ADAPTOR_HOST_IF = "adaptorHostIf";
        /// <summary>
        /// ADAPTOR_IP_V4_RSS_HASH_PROFILE and the next entry differ only in one digit. Ordinal
        /// order places 4 (52) before 6 (54).
        /// </summary>
        public const string ADAPTOR_IP_V4_RSS_HASH_PROFILE = "adaptorIpV4RssHashProfile";
        public const string ADAPTOR_IP_V6_RSS_HASH_PROFILE = "adaptorIpV6RssHashProfile";
        public const string ADAPTOR_LINK_TRAINING = "adaptorLinkTraining";
        public const string ADAPTOR_PORT_PROFILES = "adaptorPortProfiles";
        public const string ADAPTOR_RSS_PROFILE = "adaptorRssProfile";
        public const string ADAPTOR_UNIT = "adaptorUnit";
        public const string ADVANCED_POWER_PROFILE = "advancedPowerProfile";
        public const string AUTO_POWER_PROFILE = "autoPowerProfile";
        /// <summary>
        /// biosBOT gives BIOS_BOT, because an all-capital tail after a lowercase letter forms a
        /// single word.
        /// </summary>
        public const string BIOS_BOT = "biosBOT";
        public const string BIOS_BOOT_DEV = "biosBootDev";
        public const string BIOS_BOOT_DEV_GRP = "biosBootDevGrp";
        public const string BIOS_BOOT_DEV_PRECISION = "biosBootDevPrecision";
        public const string BIOS_BOOT_MODE = "biosBootMode";
        public const string BIOS_DEFAULT = "biosDefault";
        public const string BIOS_PLATFORM_DEFAULTS = "biosPlatformDefaults";
        public const string BIOS_PROFILE = "biosProfile";
        public const string BIOS_PROFILE_MANAGEMENT = "biosProfileManagement";
        public const string BIOS_PROFILE_TOKEN = "biosProfileToken";
        public const string BIOS_SETTINGS = "biosSettings";
        public const string BIOS_UNIT = "biosUnit";
        /// <summary>
        /// biosVFeat gives BIOS_VFEAT rather than a BIOS_VF_ prefix, because F follows the capital
        /// V and so opens no new word. It also sorts before every biosVf value, since F (70)
        /// precedes f (102).
        /// </summary>
        public const string BIOS_VFEAT = "biosVFeat";
        /// <summary>
        /// BIOS_VF_ASPMSUPPORT comes before BIOS_VF_ADJACENT_CACHE_LINE_PREFETCH because, after
        /// biosVfA, capital S (83) sorts before lowercase d (100). Ordinal order puts every capital
        /// ahead of every lowercase letter.
        /// </summary>
        public const string BIOS_VF_ASPMSUPPORT = "biosVfASPMSupport";
        public const string BIOS_VF_ADJACENT_CACHE_LINE_PREFETCH = "biosVfAdjacentCacheLinePrefetch";
        public const string BIOS_VF_ALTITUDE = "biosVfAltitude";
        public const string BIOS_VF_ASSERT_NMION_PERR = "biosVfAssertNMIOnPERR";
        public const string BIOS_VF_ASSERT_NMION_SERR = "biosVfAssertNMIOnSERR";
        public const string BIOS_VF_AUTONUMOUS_CSTATE_ENABLE = "biosVfAutonumousCstateEnable";
        public const string BIOS_VF_BOOT_OPTION_RETRY = "biosVfBootOptionRetry";
        public const string BIOS_VF_CDNENABLE = "biosVfCDNEnable";
        public const string BIOS_VF_CDNSUPPORT = "biosVfCDNSupport";
        /// <summary>
        /// biosVfCPUEnergyPerformance gives BIOS_VF_CPUENERGY_PERFORMANCE. The four CPU entries
        /// precede biosVfCkeLowPolicy because, after biosVfC, P (80) sorts before k (107).
        /// </summary>
        public const string BIOS_VF_CPUENERGY_PERFORMANCE = "biosVfCPUEnergyPerformance";
        public const string BIOS_VF_CPUFREQUENCY_FLOOR = "biosVfCPUFrequencyFloor";
        public const string BIOS_VF_CPUPERFORMANCE = "biosVfCPUPerformance";
        public const string BIOS_VF_CPUPOWER_MANAGEMENT = "biosVfCPUPowerManagement";
        public const string BIOS_VF_CKE_LOW_POLICY = "biosVfCkeLowPolicy";
        public const string BIOS_VF_CMCI_ENABLE = "biosVfCmciEnable";
        public const string BIOS_VF_CONSOLE_REDIRECTION = "biosVfConsoleRedirection";
        public const string BIOS_VF_CORE_MULTI_PROCESSING = "biosVfCoreMultiProcessing";
        public const string BIOS_VF_DCUPREFETCH = "biosVfDCUPrefetch";
        public const string BIOS_VF_DRAMCLOCK_THROTTLING = "biosVfDRAMClockThrottling";
        public const string BIOS_VF_DEMAND_SCRUB = "biosVfDemandScrub";
        public const string BIOS_VF_DIRECT_CACHE_ACCESS = "biosVfDirectCacheAccess";
        public const string BIOS_VF_DRAM_REFRESH_RATE = "biosVfDramRefreshRate";
        public const string BIOS_VF_ENHANCED_INTEL_SPEED_STEP_TECH = "biosVfEnhancedIntelSpeedStepTech";
        public const string BIOS_VF_EXECUTE_DISABLE_BIT = "biosVfExecuteDisableBit";
        public const string BIOS_VF_EXTENDED_APIC = "biosVfExtendedAPIC";
        /// <summary>
        /// biosVfFRB2Enable gives BIOS_VF_FRB2_ENABLE. The digit 2 stays with the capital run
        /// before it, and the capital E after the digit opens a new word.
        /// </summary>
        public const string BIOS_VF_FRB2_ENABLE = "biosVfFRB2Enable";
        public const string BIOS_VF_HWPMENABLE = "biosVfHWPMEnable";
        public const string BIOS_VF_HARDWARE_PREFETCH = "biosVfHardwarePrefetch";
        public const string BIOS_VF_IOHRESOURCE = "biosVfIOHResource";
        public const string BIOS_VF_INTEL_HYPER_THREADING_TECH = "biosVfIntelHyperThreadingTech";
        public const string BIOS_VF_INTEL_TURBO_BOOST_TECH = "biosVfIntelTurboBoostTech";
        public const string BIOS_VF_INTEL_VTFOR_DIRECTED_IO = "biosVfIntelVTForDirectedIO";
        public const string BIOS_VF_INTEL_VIRTUALIZATION_TECHNOLOGY = "biosVfIntelVirtualizationTechnology";
        public const string BIOS_VF_LOMPORT_OPTION_ROM = "biosVfLOMPortOptionROM";
        public const string BIOS_VF_LEGACY_USBSUPPORT = "biosVfLegacyUSBSupport";
        public const string BIOS_VF_LV_DIMMSUPPORT = "biosVfLvDIMMSupport";
        public const string BIOS_VF_MMCFGBASE = "biosVfMMCFGBase";
        public const string BIOS_VF_MEMORY_INTERLEAVE = "biosVfMemoryInterleave";
        /// <summary>
        /// biosVfMemoryMappedIOAbove4GB gives BIOS_VF_MEMORY_MAPPED_IOABOVE4_GB. IOAbove is one
        /// word, the 4 stays with it, and GB after the digit opens a new word.
        /// </summary>
        public const string BIOS_VF_MEMORY_MAPPED_IOABOVE4_GB = "biosVfMemoryMappedIOAbove4GB";
        public const string BIOS_VF_MIRRORING_MODE = "biosVfMirroringMode";
        public const string BIOS_VF_NUMAOPTIMIZED = "biosVfNUMAOptimized";
        public const string BIOS_VF_OSBOOT_WATCHDOG_TIMER = "biosVfOSBootWatchdogTimer";
        public const string BIOS_VF_OSBOOT_WATCHDOG_TIMER_POLICY = "biosVfOSBootWatchdogTimerPolicy";
        public const string BIOS_VF_OSBOOT_WATCHDOG_TIMER_TIMEOUT = "biosVfOSBootWatchdogTimerTimeout";
        public const string BIOS_VF_ONBOARD_NIC = "biosVfOnboardNIC";
        public const string BIOS_VF_ONBOARD_STORAGE = "biosVfOnboardStorage";
        public const string BIOS_VF_ONBOARD_STORAGE_SWSTACK = "biosVfOnboardStorageSWStack";
        public const string BIOS_VF_OUT_OF_BAND_MGMT_PORT = "biosVfOutOfBandMgmtPort";
        public const string BIOS_VF_PCIOPTION_ROMS = "biosVfPCIOptionROMs";
        public const string BIOS_VF_PCISLOT_OPTION_ROMENABLE = "biosVfPCISlotOptionROMEnable";
        /// <summary>
        /// biosVfPCIeSSDHotPlugSupport gives BIOS_VF_PCIE_SSDHOT_PLUG_SUPPORT. SSD is fused with
        /// Hot because S follows the lowercase e and Hot follows a capital.
        /// </summary>
        public const string BIOS_VF_PCIE_SSDHOT_PLUG_SUPPORT = "biosVfPCIeSSDHotPlugSupport";
        public const string BIOS_VF_POSTERROR_PAUSE = "biosVfPOSTErrorPause";
        public const string BIOS_VF_PSTATE_COORD_TYPE = "biosVfPStateCoordType";
        public const string BIOS_VF_PACKAGE_CSTATE_LIMIT = "biosVfPackageCStateLimit";
        public const string BIOS_VF_PATROL_SCRUB = "biosVfPatrolScrub";
        public const string BIOS_VF_PATROL_SCRUB_DURATION = "biosVfPatrolScrubDuration";
        /// <summary>
        /// biosVfPchUsb30Mode gives BIOS_VF_PCH_USB30_MODE. The digits stay with Usb, and Mode
        /// opens a word because it follows the digit 0.
        /// </summary>
        public const string BIOS_VF_PCH_USB30_MODE = "biosVfPchUsb30Mode";
        public const string BIOS_VF_PCI_ROM_CLP = "biosVfPciRomClp";
        public const string BIOS_VF_POWER_ON_PASSWORD_SUPPORT = "biosVfPowerOnPasswordSupport";
        /// <summary>
        /// biosVfProcessorC1E gives BIOS_VF_PROCESSOR_C1_E. The trailing E becomes a word of its
        /// own because it follows the digit 1.
        /// </summary>
        public const string BIOS_VF_PROCESSOR_C1_E = "biosVfProcessorC1E";
        public const string BIOS_VF_PROCESSOR_C3_REPORT = "biosVfProcessorC3Report";
        public const string BIOS_VF_PROCESSOR_C6_REPORT = "biosVfProcessorC6Report";
        public const string BIOS_VF_PROCESSOR_CSTATE = "biosVfProcessorCState";
        public const string BIOS_VF_PWR_PERF_TUNING = "biosVfPwrPerfTuning";
        public const string BIOS_VF_QPICONFIG = "biosVfQPIConfig";
        public const string BIOS_VF_QPI_SNOOP_MODE = "biosVfQpiSnoopMode";
        public const string BIOS_VF_RESUME_ON_ACPOWER_LOSS = "biosVfResumeOnACPowerLoss";
        public const string BIOS_VF_SATA_MODE_SELECT = "biosVfSataModeSelect";
        public const string BIOS_VF_SELECT_MEMORY_RASCONFIGURATION = "biosVfSelectMemoryRASConfiguration";
        public const string BIOS_VF_SERIAL_PORT_AENABLE = "biosVfSerialPortAEnable";
        public const string BIOS_VF_SPARING_MODE = "biosVfSparingMode";
        public const string BIOS_VF_SR_IOV = "biosVfSrIov";
        public const string BIOS_VF_TPMSUPPORT = "biosVfTPMSupport";
        public const string BIOS_VF_UCSMBOOT_ORDER_RULE_CONTROL = "biosVfFENVEZOBootOrderRuleControl";
        public const string BIOS_VF_USBBOOT_CONFIG = "biosVfUSBBootConfig";
        public const string BIOS_VF_USBEMULATION = "biosVfUSBEmulation";
        public const string BIOS_VF_USBPORTS_CONFIG = "biosVfUSBPortsConfig";
        public const string BIOS_VF_VGA_PRIORITY = "biosVfVgaPriority";
        public const string BIOS_VF_WORK_LOAD_CONFIG = "biosVfWorkLoadConfig";
        public const string BMC_RESET_REASON = "bmcResetReason";
        public const string CERTIFICATE_MANAGEMENT = "certificateManagement";
        public const string CHASSIS_PIDCATALOG = "chassisPIDCatalog";
        public const string CHASSIS_POWER_BUDGET = "chassisPowerBudget";
        public const string CHASSIS_POWER_MONITOR = "chassisPowerMonitor";
        public const string CHASSIS_POWER_UTILIZATION = "chassisPowerUtilization";
        public const string COMM_CLIENT = "commClient";
        public const string COMM_DEFINITION = "commDefinition";
        /// <summary>
        /// commEpIpmiLan gives COMM_EP_IPMI_LAN. It is a separate value from commIpmiLan on
        /// COMM_IPMI_LAN below, which has no Ep word.
        /// </summary>
        public const string COMM_EP_IPMI_LAN = "commEpIpmiLan";
        /// <summary>
        /// commHttp sorts before commHttps because, in ordinal order, a string that is a prefix of
        /// another comes first.
        /// </summary>
        public const string COMM_HTTP = "commHttp";
        public const string COMM_HTTPS = "commHttps";
        public const string COMM_IPMI_LAN = "commIpmiLan";
        public const string COMM_KVM = "commKvm";
        public const string COMM_NTP_PROVIDER = "commNtpProvider";
        public const string COMM_REDFISH = "commRedfish";
        /// <summary>
        /// commSavedVMediaMap gives COMM_SAVED_VMEDIA_MAP. The capital M after V joins the same
        /// word, so VMedia stays together.
        /// </summary>
        public const string COMM_SAVED_VMEDIA_MAP = "commSavedVMediaMap";
        public const string COMM_SHELL = "commShell";
        public const string COMM_SNMP = "commSnmp";
        public const string COMM_SNMP_TRAP = "commSnmpTrap";
        public const string COMM_SNMP_USER = "commSnmpUser";
        public const string COMM_SSH = "commSsh";
        public const string COMM_SVC = "commSvc";
        public const string COMM_SVC_EP = "commSvcEp";
        public const string COMM_SVC_RACK = "commSvcRack";
        public const string COMM_SYSLOG = "commSyslog";
        public const string COMM_SYSLOG_CLIENT = "commSyslogClient";
        public const string COMM_VMEDIA = "commVMedia";
        public const string COMM_VMEDIA_MAP = "commVMediaMap";
        public const string COMM_WEB = "commWeb";
        public const string COMPUTE_BOARD = "computeBoard";
        public const string COMPUTE_CONTAINER = "computeContainer";
        public const string COMPUTE_ITEM = "computeItem";
        public const string COMPUTE_MB_POWER_STATS = "computeMbPowerStats";
        public const string COMPUTE_PHYSICAL = "computePhysical";
        public const string COMPUTE_RACK_UNIT = "computeRackUnit";
        public const string COMPUTE_RACK_UNIT_MB_TEMP_STATS = "computeRackUnitMbTempStats";
        public const string COMPUTE_SERVER_NODE = "computeServerNode";
        public const string COMPUTE_SERVER_NODE_MB_TEMP_STATS = "computeServerNodeMbTempStats";
        public const string COMPUTE_SERVER_REF = "computeServerRef";
        /// <summary>
        /// computeSharedIOMbPowerStats gives COMPUTE_SHARED_IOMB_POWER_STATS. IOMb is one word
        /// because the lowercase b follows the capital M, and Power opens the next word.
        /// </summary>
        public const string COMPUTE_SHARED_IOMB_POWER_STATS = "computeSharedIOMbPowerStats";
        public const string COMPUTE_SHARED_IOMB_TEMP_STATS = "computeSharedIOMbTempStats";
        public const string CURRENT_CERTIFICATE = "currentCertificate";
        public const string CUSTOM_POWER_PROFILE = "customPowerProfile";
        public const string DOWNLOAD_CLIENT_CERTIFICATE = "downloadClientCertificate";
        public const string DOWNLOAD_CLIENT_PRIVATE_KEY = "downloadClientPrivateKey";
        /// <summary>
        /// downloadLdapCACertificate gives DOWNLOAD_LDAP_CACERTIFICATE, with the capital run CA
        /// fused to Certificate. The export and upload certificate entries follow the same pattern.
        /// </summary>
        public const string DOWNLOAD_LDAP_CACERTIFICATE = "downloadLdapCACertificate";
        public const string DOWNLOAD_ROOT_CACERTIFICATE = "downloadRootCACertificate";
        public const string EQUIPMENT_CHASSIS = "equipmentChassis";
        public const string EQUIPMENT_CHASSIS_LOCATOR_LED = "equipmentChassisLocatorLed";
        public const string EQUIPMENT_FAN = "equipmentFan";
        public const string EQUIPMENT_FAN_MODULE = "equipmentFanModule";
        public const string EQUIPMENT_INDICATOR_LED = "equipmentIndicatorLed";
        public const string EQUIPMENT_ITEM = "equipmentItem";
        public const string EQUIPMENT_LED = "equipmentLed";
        public const string EQUIPMENT_LOCATOR_LED = "equipmentLocatorLed";
        public const string EQUIPMENT_PSU = "equipmentPsu";
        public const string EQUIPMENT_PSU_COLD_REDUNDANCY = "equipmentPsuColdRedundancy";
        public const string EQUIPMENT_PSU_FAN = "equipmentPsuFan";
        public const string EQUIPMENT_SHARED_IOMODULE = "equipmentSharedIOModule";
        public const string EQUIPMENT_STATEFUL = "equipmentStateful";
        public const string EQUIPMENT_STATEFUL_BLADE_COMP = "equipmentStatefulBladeComp";
        public const string EQUIPMENT_STATEFUL_CH_COMP = "equipmentStatefulChComp";
        /// <summary>
        /// equipmentSystemIOController gives EQUIPMENT_SYSTEM_IOCONTROLLER. SYSTEM_IOCONTROLLER
        /// further down holds the separate value systemIOController, so the two must not be
        /// swapped.
        /// </summary>
        public const string EQUIPMENT_SYSTEM_IOCONTROLLER = "equipmentSystemIOController";
        public const string EQUIPMENT_TPM = "equipmentTpm";
        public const string EVENT_MANAGEMENT = "eventManagement";
        public const string EXPORT_CLIENT_CERTIFICATE = "exportClientCertificate";
        public const string EXPORT_CLIENT_PRIVATE_KEY = "exportClientPrivateKey";
        public const string EXPORT_LDAP_CACERTIFICATE = "exportLdapCACertificate";
        public const string EXPORT_ROOT_CACERTIFICATE = "exportRootCACertificate";
        public const string FAN_POLICY = "fanPolicy";
        public const string FAULT_INST = "faultInst";
        public const string FIRMWARE_BOOT_DEFINITION = "firmwareBootDefinition";
        public const string FIRMWARE_BOOT_UNIT = "firmwareBootUnit";
        public const string FIRMWARE_RUNNING = "firmwareRunning";
        public const string FIRMWARE_UNIT = "firmwareUnit";
        public const string FIRMWARE_UPDATABLE = "firmwareUpdatable";
        public const string GENERATE_CERTIFICATE_SIGNING_REQUEST = "generateCertificateSigningRequest";
        /// <summary>
        /// generateRandomPassword sorts before generatedStorageControllerKeyId. After the shared
        /// eight letters generate, R (82) sorts before d (100).
        /// </summary>
        public const string GENERATE_RANDOM_PASSWORD = "generateRandomPassword";
        public const string GENERATED_STORAGE_CONTROLLER_KEY_ID = "generatedStorageControllerKeyId";
        public const string HUU_CONTROLLER = "huuController";
        public const string HUU_FIRMWARE_CATALOG = "huuFirmwareCatalog";
        public const string HUU_FIRMWARE_CATALOG_COMPONENT = "huuFirmwareCatalogComponent";
        public const string HUU_FIRMWARE_COMPONENT = "huuFirmwareComponent";
        public const string HUU_FIRMWARE_RUNNING = "huuFirmwareRunning";
        public const string HUU_FIRMWARE_UPDATE_CANCEL = "huuFirmwareUpdateCancel";
        public const string HUU_FIRMWARE_UPDATE_STATUS = "huuFirmwareUpdateStatus";
        public const string HUU_FIRMWARE_UPDATER = "huuFirmwareUpdater";
        public const string HUU_UPDATE_COMPONENT_STATUS = "huuUpdateComponentStatus";
        /// <summary>
        /// ioExpander precedes iodController because, after io, capital E (69) sorts before
        /// lowercase d (100).
        /// </summary>
        public const string IO_EXPANDER = "ioExpander";
        public const string IOD_CONTROLLER = "iodController";
        public const string IOD_SNAPSHOT_CANCEL = "iodSnapshotCancel";
        public const string IOD_SNAPSHOT_START = "iodSnapshotStart";
        public const string IOD_SNAPSHOT_STATUS = "iodSnapshotStatus";
        public const string IP_BLOCKING = "ipBlocking";
        public const string IP_FILTERING = "ipFiltering";
        public const string KMIP_MANAGEMENT = "kmipManagement";
        public const string KMIP_SERVER = "kmipServer";
        public const string KMIP_SERVER_LOGIN = "kmipServerLogin";
        public const string LDAP_CACERTIFICATE = "ldapCACertificate";
        public const string LDAP_CACERTIFICATE_MANAGEMENT = "ldapCACertificateManagement";
        public const string LSBOOT_BOOT_SECURITY = "lsbootBootSecurity";
        public const string LSBOOT_CATEGORY = "lsbootCategory";
        public const string LSBOOT_DEF = "lsbootDef";
        public const string LSBOOT_DEV_PRECISION = "lsbootDevPrecision";
        public const string LSBOOT_DEV_PRECISION_CATEGORY = "lsbootDevPrecisionCategory";
        public const string LSBOOT_EFI = "lsbootEfi";
        public const string LSBOOT_HDD = "lsbootHdd";
        public const string LSBOOT_ISCSI = "lsbootIscsi";
        public const string LSBOOT_LAN = "lsbootLan";
        public const string LSBOOT_LOCAL_STORAGE = "lsbootLocalStorage";
        /// <summary>
        /// lsbootNVMe gives LSBOOT_NVME. It sits between lsbootLocalStorage and lsbootPchStorage
        /// because N (78) lies between L (76) and P (80).
        /// </summary>
        public const string LSBOOT_NVME = "lsbootNVMe";
        public const string LSBOOT_PCH_STORAGE = "lsbootPchStorage";
        public const string LSBOOT_PXE = "lsbootPxe";
        public const string LSBOOT_SAN = "lsbootSan";
        public const string LSBOOT_SD = "lsbootSd";
        public const string LSBOOT_STORAGE = "lsbootStorage";
        public const string LSBOOT_UEFI_SHELL = "lsbootUefiShell";
        public const string LSBOOT_USB = "lsbootUsb";
        /// <summary>
        /// lsbootVMedia sorts before lsbootVirtualMedia because, after the V, capital M (77)
        /// precedes lowercase i (105). Both values stay distinct constants.
        /// </summary>
        public const string LSBOOT_VMEDIA = "lsbootVMedia";
        public const string LSBOOT_VIRTUAL_MEDIA = "lsbootVirtualMedia";
        public const string MEMORY_ARRAY = "memoryArray";
        public const string MEMORY_UNIT = "memoryUnit";
        public const string MEMORY_UNIT_ENV_STATS = "memoryUnitEnvStats";
        public const string MGMT_BACKUP = "mgmtBackup";
        public const string MGMT_BACKUP_SERVER = "mgmtBackupServer";
        public const string MGMT_CONTROLLER = "mgmtController";
        public const string MGMT_IF = "mgmtIf";
        public const string MGMT_IMPORTER = "mgmtImporter";
        public const string MGMT_IMPORTER_SERVER = "mgmtImporterServer";
        public const string MGMT_INVENTORY = "mgmtInventory";
        public const string NAMING_NAMED_OBJECT = "namingNamedObject";
        public const string NETWORK_ADAPTER_ETH_IF = "networkAdapterEthIf";
        public const string NETWORK_ADAPTER_UNIT = "networkAdapterUnit";
        public const string NETWORK_CONN = "networkConn";
        public const string NETWORK_EP = "networkEp";
        public const string NETWORK_IF_EP = "networkIfEp";
        public const string NETWORK_PIO_EP = "networkPIoEp";
        public const string NETWORK_PHYS_EP = "networkPhysEp";
        public const string ONE_TIME_BOOT_DEVICE = "oneTimeBootDevice";
        public const string ONE_TIME_PRECISION_BOOT_DEVICE = "oneTimePrecisionBootDevice";
        public const string OSI_CANCEL = "osiCancel";
        public const string OSI_CONTROLLER = "osiController";
        public const string OSI_START = "osiStart";
        public const string OSI_STATUS = "osiStatus";
        public const string PCI_CARD = "pciCard";
        public const string PCI_EQUIP_SLOT = "pciEquipSlot";
        /// <summary>
        /// pidCatalog gives PID_CATALOG, whereas activatePIDCatalog above gives a fused PIDCATALOG.
        /// The same letters produce different names depending on their case.
        /// </summary>
        public const string PID_CATALOG = "pidCatalog";
        public const string PID_CATALOG_CPU = "pidCatalogCpu";
        public const string PID_CATALOG_DIMM = "pidCatalogDimm";
        public const string PID_CATALOG_HDD = "pidCatalogHdd";
        public const string PID_CATALOG_PCIADAPTER = "pidCatalogPCIAdapter";
        public const string PID_CATEGORY = "pidCategory";
        public const string PLATFORM_EVENT_FILTERS = "platformEventFilters";
        public const string POLICY_DEFINITION = "policyDefinition";
        public const string POLICY_OBJECT = "policyObject";
        /// <summary>
        /// powerABudget gives POWER_ABUDGET and sorts before powerBudget, because A (65) precedes B
        /// (66) right after power.
        /// </summary>
        public const string POWER_ABUDGET = "powerABudget";
        public const string POWER_BUDGET = "powerBudget";
        public const string POWER_MONITOR = "powerMonitor";
        public const string PROCESSOR_ENV_STATS = "processorEnvStats";
        public const string PROCESSOR_UNIT = "processorUnit";
        public const string SELF_ENCRYPT_STORAGE_CONTROLLER = "selfEncryptStorageController";
        public const string SERVER_UTILIZATION = "serverUtilization";
        public const string SIOC_RESET_REASON = "siocResetReason";
        public const string SOL_IF = "solIf";
        public const string STANDARD_POWER_PROFILE = "standardPowerProfile";
        public const string STATS_CURR = "statsCurr";
        public const string STATS_ITEM = "statsItem";
        public const string STORAGE_CONTROLLER = "storageController";
        public const string STORAGE_CONTROLLER_HEALTH = "storageControllerHealth";
        /// <summary>
        /// storageControllerNVMe gives STORAGE_CONTROLLER_NVME. It falls between the Health and
        /// Props entries because N (78) lies between H (72) and P (80).
        /// </summary>
        public const string STORAGE_CONTROLLER_NVME = "storageControllerNVMe";
        public const string STORAGE_CONTROLLER_PROPS = "storageControllerProps";
        public const string STORAGE_CONTROLLER_SETTINGS = "storageControllerSettings";
        public const string STORAGE_ENCLOSURE = "storageEnclosure";
        public const string STORAGE_ENCLOSURE_DISK = "storageEnclosureDisk";
        public const string STORAGE_ENCLOSURE_DISK_FW_HELPER = "storageEnclosureDiskFwHelper";
        public const string STORAGE_ENCLOSURE_DISK_SLOT_EP = "storageEnclosureDiskSlotEp";
        public const string STORAGE_ENCLOSURE_DISK_SLOT_ZONE_HELPER = "storageEnclosureDiskSlotZoneHelper";
        public const string STORAGE_FLEX_FLASH_CONTROLLER = "storageFlexFlashController";
        public const string STORAGE_FLEX_FLASH_CONTROLLER_PROPS = "storageFlexFlashControllerProps";
        public const string STORAGE_FLEX_FLASH_OPERATIONAL_PROFILE = "storageFlexFlashOperationalProfile";
        public const string STORAGE_FLEX_FLASH_PHYSICAL_DRIVE = "storageFlexFlashPhysicalDrive";
        public const string STORAGE_FLEX_FLASH_VIRTUAL_DRIVE = "storageFlexFlashVirtualDrive";
        public const string STORAGE_FLEX_FLASH_VIRTUAL_DRIVE_IMAGE_MAP = "storageFlexFlashVirtualDriveImageMap";
        public const string STORAGE_LOCAL_DISK = "storageLocalDisk";
        public const string STORAGE_LOCAL_DISK_EP = "storageLocalDiskEp";
        public const string STORAGE_LOCAL_DISK_PROPS = "storageLocalDiskProps";
        public const string STORAGE_LOCAL_DISK_SLOT_EP = "storageLocalDiskSlotEp";
        public const string STORAGE_LOCAL_DISK_USAGE = "storageLocalDiskUsage";
        public const string STORAGE_OPERATION = "storageOperation";
        public const string STORAGE_RAID_BATTERY = "storageRaidBattery";
        public const string STORAGE_SAS_EXPANDER = "storageSasExpander";
        public const string STORAGE_SAS_UPLINK = "storageSasUplink";
        public const string STORAGE_UNUSED_LOCAL_DISK = "storageUnusedLocalDisk";
        public const string STORAGE_VIRTUAL_DRIVE = "storageVirtualDrive";
        /// <summary>
        /// Long values follow the same rule word by word.
        /// storageVirtualDriveCreatorUsingUnusedPhysicalDrive simply yields one underscore per
        /// capital.
        /// </summary>
        public const string STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE = "storageVirtualDriveCreatorUsingUnusedPhysicalDrive";
        public const string STORAGE_VIRTUAL_DRIVE_CREATOR_USING_VIRTUAL_DRIVE_GROUP = "storageVirtualDriveCreatorUsingVirtualDriveGroup";
        public const string STORAGE_VIRTUAL_DRIVE_WITH_DRIVE_GROUP_SPACE = "storageVirtualDriveWithDriveGroupSpace";
        public const string SUGGESTED_STORAGE_CONTROLLER_SECURITY_KEY = "suggestedStorageControllerSecurityKey";
        public const string SYSDEBUG_MEP_LOG = "sysdebugMEpLog";
        public const string SYSDEBUG_TECH_SUPPORT_EXPORT = "sysdebugTechSupportExport";
        public const string SYSFILE_EXPORTER = "sysfileExporter";
        public const string SYSFILE_IMPORTER = "sysfileImporter";
        public const string SYSTEM_IOCONTROLLER = "systemIOController";
        public const string THERMAL_POWER_PROFILE = "thermalPowerProfile";
        /// <summary>
        /// topRoot and topSystem differ from their first letter after top. R (82) before S (83)
        /// keeps them in ordinal order.
        /// </summary>
        public const string TOP_ROOT = "topRoot";
        public const string TOP_SYSTEM = "topSystem";
        public const string UPLOAD_BIOS_PROFILE = "uploadBiosProfile";
        public const string UPLOAD_CERTIFICATE = "uploadCertificate";
        /// <summary>
        /// uploadPIDCatalog gives UPLOAD_PIDCATALOG, matching ACTIVATE_PIDCATALOG and
        /// CHASSIS_PIDCATALOG. A constant added after this entry would, by ordinal order, need a
        /// value sorting after uploadPIDCatalog.
        /// </summary>
        public const string UPLOAD_PIDCATALOG = "uploadPIDCatalog";
    }
}
