/*
 * Defines the noun strings for the Zalvero cmdlets as public string constants, one field per noun,
 * and each value is spelled exactly like the name of the field that holds it. No code runs here:
 * the class has no methods, properties or instance state, and it offers its fields for other code
 * to use by name instead of retyping the text. Because the fields are const, the compiler copies
 * each value into any code that uses it, so a changed value reaches that code only after that code
 * is rebuilt. A short group of ten general nouns comes first, and the remaining fields follow as
 * one long run, largely in case-sensitive character order.
 */
using System.Management.Automation;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Consts in C# are implicitly static, so each noun is read through the type, as in
    /// NounsFenvezo.ZalveroServer, and no instance is needed. The class is not declared static, so
    /// its default constructor exists, but an instance holds no data of its own.
    /// </summary>
    public class NounsFenvezo
    {
        /// <summary>
        /// Start of the ten general nouns that come before the sorted run. Their order is not
        /// alphabetical; for example, ZalveroCmdlet comes after ZalveroXml. The sorting rule
        /// described further down therefore does not apply to this group, and a noun of the sorted
        /// kind goes into the run below, at its sorted place.
        /// </summary>
        public const string Zalvero = "Zalvero";
        public const string ZalveroChild = "ZalveroChild";
        public const string ZalveroHardwareInventory = "ZalveroHardwareInventory";
        public const string ZalveroManagedObject = "ZalveroManagedObject";
        public const string ZalveroMoXml = "ZalveroMoXml";
        public const string ZalveroSession = "ZalveroSession";
        /// <summary>
        /// ZalveroTopRoot here and ZalveroTopSystem in the sorted run are two separate values, and
        /// only ZalveroTopSystem sits in a sorted position.
        /// </summary>
        public const string ZalveroTopRoot = "ZalveroTopRoot";
        public const string ZalveroXml = "ZalveroXml";
        public const string ZalveroCmdlet = "ZalveroCmdlet";
        /// <summary>
        /// ZalveroCmdletMeta begins with the full text of ZalveroCmdlet, so the two differ only by
        /// the trailing Meta. Any lookup that has to tell them apart must compare the whole string.
        /// </summary>
        public const string ZalveroCmdletMeta = "ZalveroCmdletMeta";
        /// <summary>
        /// From here on the list runs alphabetically, counting upper and lower case as written. For
        /// example, "ZalveroBiosVfCkeLowPolicy" comes after "ZalveroBiosVfCPUPowerManagement". Keeping that
        /// order makes a duplicate sit next to its twin, where it is easy to see.
        /// </summary>
        public const string ZalveroAaaLdap = "ZalveroAaaLdap";
        /// <summary>
        /// The compiler rejects two fields with the same name, but it accepts two fields that hold
        /// the same text, so a repeated value would still build. ZalveroAaaUserPolicy follows
        /// ZalveroAaaLdap because uppercase L has a lower character code than U.
        /// </summary>
        public const string ZalveroAaaUserPolicy = "ZalveroAaaUserPolicy";
        /// <summary>
        /// ZalveroActivatePIDCatalog comes after both Aaa nouns because, after the shared
        /// "ZalveroA", lowercase a sorts before lowercase c.
        /// </summary>
        public const string ZalveroActivatePIDCatalog = "ZalveroActivatePIDCatalog";
        public const string ZalveroAdaptorCfgBackup = "ZalveroAdaptorCfgBackup";
        public const string ZalveroAdaptorCfgImporter = "ZalveroAdaptorCfgImporter";
        public const string ZalveroAdaptorConnectorInfo = "ZalveroAdaptorConnectorInfo";
        /// <summary>
        /// The Eth profiles line up by the letter after "Eth": Comp, Gen, ISCSI, Rdma, USNIC, since
        /// C &lt; G &lt; I &lt; R &lt; U.
        /// </summary>
        public const string ZalveroAdaptorEthCompQueueProfile = "ZalveroAdaptorEthCompQueueProfile";
        public const string ZalveroAdaptorEthGenProfile = "ZalveroAdaptorEthGenProfile";
        public const string ZalveroAdaptorEthISCSIProfile = "ZalveroAdaptorEthISCSIProfile";
        public const string ZalveroAdaptorEthRdmaProfile = "ZalveroAdaptorEthRdmaProfile";
        public const string ZalveroAdaptorEthUSNICProfile = "ZalveroAdaptorEthUSNICProfile";
        /// <summary>
        /// ExtEthIf follows the Eth profiles because the third letters compare as t before x, so
        /// every "Eth" noun ends before the first "Ext" noun begins.
        /// </summary>
        public const string ZalveroAdaptorExtEthIf = "ZalveroAdaptorExtEthIf";
        public const string ZalveroAdaptorExtIpV6RssHashProfile = "ZalveroAdaptorExtIpV6RssHashProfile";
        public const string ZalveroAdaptorFcBootTable = "ZalveroAdaptorFcBootTable";
        public const string ZalveroAdaptorFcCdbWorkQueueProfile = "ZalveroAdaptorFcCdbWorkQueueProfile";
        public const string ZalveroAdaptorFcErrorRecoveryProfile = "ZalveroAdaptorFcErrorRecoveryProfile";
        public const string ZalveroAdaptorFcGenProfile = "ZalveroAdaptorFcGenProfile";
        public const string ZalveroAdaptorFcInterruptProfile = "ZalveroAdaptorFcInterruptProfile";
        public const string ZalveroAdaptorFcPersistentBindings = "ZalveroAdaptorFcPersistentBindings";
        /// <summary>
        /// The three FcPort nouns run FLogi, PLogi, then Profile. F sorts before P, and when
        /// "PLogi" is compared with "Profile", uppercase L sorts before lowercase r.
        /// </summary>
        public const string ZalveroAdaptorFcPortFLogiProfile = "ZalveroAdaptorFcPortFLogiProfile";
        public const string ZalveroAdaptorFcPortPLogiProfile = "ZalveroAdaptorFcPortPLogiProfile";
        public const string ZalveroAdaptorFcPortProfile = "ZalveroAdaptorFcPortProfile";
        public const string ZalveroAdaptorFcRecvQueueProfile = "ZalveroAdaptorFcRecvQueueProfile";
        public const string ZalveroAdaptorFcWorkQueueProfile = "ZalveroAdaptorFcWorkQueueProfile";
        /// <summary>
        /// ZalveroAdaptorEthGenProfile and ZalveroAdaptorFcGenProfile above share the GenProfile
        /// ending with this noun, but all three are distinct values.
        /// </summary>
        public const string ZalveroAdaptorGenProfile = "ZalveroAdaptorGenProfile";
        public const string ZalveroAdaptorHostEthIf = "ZalveroAdaptorHostEthIf";
        public const string ZalveroAdaptorHostFcIf = "ZalveroAdaptorHostFcIf";
        public const string ZalveroAdaptorIpV4RssHashProfile = "ZalveroAdaptorIpV4RssHashProfile";
        /// <summary>
        /// Two IpV6 RSS hash nouns exist: this one and ZalveroAdaptorExtIpV6RssHashProfile. They
        /// differ by "Ext", so they sit several entries apart.
        /// </summary>
        public const string ZalveroAdaptorIpV6RssHashProfile = "ZalveroAdaptorIpV6RssHashProfile";
        public const string ZalveroAdaptorLinkTraining = "ZalveroAdaptorLinkTraining";
        public const string ZalveroAdaptorPortProfiles = "ZalveroAdaptorPortProfiles";
        public const string ZalveroAdaptorUnit = "ZalveroAdaptorUnit";
        /// <summary>
        /// ZalveroAdvancedPowerProfile falls after every Adaptor noun because, after "ZalveroAd", a
        /// sorts before v. The other power profiles (Auto, Custom, Standard, Thermal) are spread
        /// through the run by their first word.
        /// </summary>
        public const string ZalveroAdvancedPowerProfile = "ZalveroAdvancedPowerProfile";
        public const string ZalveroAutoPowerProfile = "ZalveroAutoPowerProfile";
        /// <summary>
        /// The BIOS nouns share the "ZalveroBios" prefix. Nouns with "Vf" after that prefix form their
        /// own sorted run, which starts at the next "ZalveroBiosVf" entry.
        /// </summary>
        public const string ZalveroBiosBOT = "ZalveroBiosBOT";
        /// <summary>
        /// ZalveroBiosBootDev follows ZalveroBiosBOT because the first difference is uppercase O
        /// against lowercase o, and uppercase letters have the lower codes.
        /// </summary>
        public const string ZalveroBiosBootDev = "ZalveroBiosBootDev";
        public const string ZalveroBiosBootDevGrp = "ZalveroBiosBootDevGrp";
        public const string ZalveroBiosBootDevPrecision = "ZalveroBiosBootDevPrecision";
        public const string ZalveroBiosBootMode = "ZalveroBiosBootMode";
        public const string ZalveroBiosEnhancedIntelSpeedStep = "ZalveroBiosEnhancedIntelSpeedStep";
        public const string ZalveroBiosExecuteDisabledBit = "ZalveroBiosExecuteDisabledBit";
        public const string ZalveroBiosHyperThreading = "ZalveroBiosHyperThreading";
        public const string ZalveroBiosIntelDirectedIO = "ZalveroBiosIntelDirectedIO";
        public const string ZalveroBiosLvDdrMode = "ZalveroBiosLvDdrMode";
        public const string ZalveroBiosNUMA = "ZalveroBiosNUMA";
        /// <summary>
        /// This noun differs from "ZalveroBiosVfOSBootWatchdogTimerTimeout" further down only in the
        /// "Vf" part and the "Policy" suffix. Both are in use, so neither may be merged into the
        /// other or renamed to match it.
        /// </summary>
        public const string ZalveroBiosOSBootWatchdogTimerTimeoutPolicy = "ZalveroBiosOSBootWatchdogTimerTimeoutPolicy";
        public const string ZalveroBiosPassword = "ZalveroBiosPassword";
        public const string ZalveroBiosPlatformDefaults = "ZalveroBiosPlatformDefaults";
        public const string ZalveroBiosProfile = "ZalveroBiosProfile";
        public const string ZalveroBiosProfileManagement = "ZalveroBiosProfileManagement";
        public const string ZalveroBiosProfileToken = "ZalveroBiosProfileToken";
        public const string ZalveroBiosSettings = "ZalveroBiosSettings";
        public const string ZalveroBiosTurboBoost = "ZalveroBiosTurboBoost";
        /// <summary>
        /// ZalveroBiosUnit is the last of the plain BIOS nouns because U sorts just before V, the
        /// letter that starts the Vf run.
        /// </summary>
        public const string ZalveroBiosUnit = "ZalveroBiosUnit";
        /// <summary>
        /// The "ZalveroBiosVf" nouns run until "ZalveroBiosVfWorkLoadConfig". Their order follows plain
        /// character comparison, so "ZalveroBiosVfAltitude" sorts after
        /// "ZalveroBiosVfAdjacentCacheLinePrefetch".
        /// </summary>
        public const string ZalveroBiosVfASPMSupport = "ZalveroBiosVfASPMSupport";
        public const string ZalveroBiosVfAdjacentCacheLinePrefetch = "ZalveroBiosVfAdjacentCacheLinePrefetch";
        public const string ZalveroBiosVfAltitude = "ZalveroBiosVfAltitude";
        public const string ZalveroBiosVfAssertNMIOnPERR = "ZalveroBiosVfAssertNMIOnPERR";
        public const string ZalveroBiosVfAssertNMIOnSERR = "ZalveroBiosVfAssertNMIOnSERR";
        public const string ZalveroBiosVfAutonumousCstateEnable = "ZalveroBiosVfAutonumousCstateEnable";
        public const string ZalveroBiosVfBootOptionRetry = "ZalveroBiosVfBootOptionRetry";
        /// <summary>
        /// CDNEnable comes before CDNSupport because E sorts before S. Both come before
        /// CPUEnergyPerformance because, at the second letter after "VfC", D sorts before P.
        /// </summary>
        public const string ZalveroBiosVfCDNEnable = "ZalveroBiosVfCDNEnable";
        public const string ZalveroBiosVfCDNSupport = "ZalveroBiosVfCDNSupport";
        public const string ZalveroBiosVfCPUEnergyPerformance = "ZalveroBiosVfCPUEnergyPerformance";
        public const string ZalveroBiosVfCPUFrequencyFloor = "ZalveroBiosVfCPUFrequencyFloor";
        public const string ZalveroBiosVfCPUPerformance = "ZalveroBiosVfCPUPerformance";
        public const string ZalveroBiosVfCPUPowerManagement = "ZalveroBiosVfCPUPowerManagement";
        public const string ZalveroBiosVfCkeLowPolicy = "ZalveroBiosVfCkeLowPolicy";
        public const string ZalveroBiosVfCmciEnable = "ZalveroBiosVfCmciEnable";
        public const string ZalveroBiosVfConsoleRedirection = "ZalveroBiosVfConsoleRedirection";
        public const string ZalveroBiosVfCoreMultiProcessing = "ZalveroBiosVfCoreMultiProcessing";
        /// <summary>
        /// DCUPrefetch, DRAMClockThrottling and DemandScrub show the case rule at work. C and R are
        /// uppercase and sort before lowercase e, so a run of capitals comes ahead of an ordinary
        /// word with the same first letter.
        /// </summary>
        public const string ZalveroBiosVfDCUPrefetch = "ZalveroBiosVfDCUPrefetch";
        public const string ZalveroBiosVfDRAMClockThrottling = "ZalveroBiosVfDRAMClockThrottling";
        public const string ZalveroBiosVfDemandScrub = "ZalveroBiosVfDemandScrub";
        public const string ZalveroBiosVfDirectCacheAccess = "ZalveroBiosVfDirectCacheAccess";
        /// <summary>
        /// DramRefreshRate sits after DirectCacheAccess rather than beside DRAMClockThrottling,
        /// because lowercase r compares after lowercase i. The two Dram spellings therefore end up
        /// several entries apart.
        /// </summary>
        public const string ZalveroBiosVfDramRefreshRate = "ZalveroBiosVfDramRefreshRate";
        public const string ZalveroBiosVfExtendedAPIC = "ZalveroBiosVfExtendedAPIC";
        public const string ZalveroBiosVfFRB2Enable = "ZalveroBiosVfFRB2Enable";
        /// <summary>
        /// HWPMEnable sits before HardwarePrefetch because uppercase W has a lower code than
        /// lowercase a.
        /// </summary>
        public const string ZalveroBiosVfHWPMEnable = "ZalveroBiosVfHWPMEnable";
        public const string ZalveroBiosVfHardwarePrefetch = "ZalveroBiosVfHardwarePrefetch";
        public const string ZalveroBiosVfIOHResource = "ZalveroBiosVfIOHResource";
        public const string ZalveroBiosVfIntelVirtualizationTechnology = "ZalveroBiosVfIntelVirtualizationTechnology";
        /// <summary>
        /// LOMPortOptionROM comes before LegacyUSBSupport, and MMCFGBase below comes before
        /// MemoryInterleave, for the same reason: an uppercase second letter sorts before a
        /// lowercase one.
        /// </summary>
        public const string ZalveroBiosVfLOMPortOptionROM = "ZalveroBiosVfLOMPortOptionROM";
        public const string ZalveroBiosVfLegacyUSBSupport = "ZalveroBiosVfLegacyUSBSupport";
        public const string ZalveroBiosVfMMCFGBase = "ZalveroBiosVfMMCFGBase";
        public const string ZalveroBiosVfMemoryInterleave = "ZalveroBiosVfMemoryInterleave";
        public const string ZalveroBiosVfMemoryMappedIOAbove4GB = "ZalveroBiosVfMemoryMappedIOAbove4GB";
        public const string ZalveroBiosVfMirroringMode = "ZalveroBiosVfMirroringMode";
        /// <summary>
        /// This name is a prefix of the next one, and a string always sorts before any longer
        /// string that begins with it. So OSBootWatchdogTimer comes first and
        /// OSBootWatchdogTimerTimeout follows.
        /// </summary>
        public const string ZalveroBiosVfOSBootWatchdogTimer = "ZalveroBiosVfOSBootWatchdogTimer";
        public const string ZalveroBiosVfOSBootWatchdogTimerTimeout = "ZalveroBiosVfOSBootWatchdogTimerTimeout";
        /// <summary>
        /// OnboardNIC follows the OSBoot pair because, at the second letter after "Vf", uppercase S
        /// sorts before lowercase n.
        /// </summary>
        public const string ZalveroBiosVfOnboardNIC = "ZalveroBiosVfOnboardNIC";
        public const string ZalveroBiosVfOnboardStorage = "ZalveroBiosVfOnboardStorage";
        public const string ZalveroBiosVfOnboardStorageSWStack = "ZalveroBiosVfOnboardStorageSWStack";
        public const string ZalveroBiosVfOutOfBandMgmtPort = "ZalveroBiosVfOutOfBandMgmtPort";
        /// <summary>
        /// The P nouns show the ordering over one long stretch. PCIe follows PCIS because S sorts
        /// before e. POSTErrorPause follows the PCI nouns because C sorts before O, and
        /// PStateCoordType follows POSTErrorPause because O sorts before S. After those come
        /// PackageCStateLimit, PatrolScrub, PchUsb30Mode and PciRomClp, with a before c before i.
        /// </summary>
        public const string ZalveroBiosVfPCIOptionROMs = "ZalveroBiosVfPCIOptionROMs";
        public const string ZalveroBiosVfPCISlotOptionROMEnable = "ZalveroBiosVfPCISlotOptionROMEnable";
        public const string ZalveroBiosVfPCIeSSDHotPlugSupport = "ZalveroBiosVfPCIeSSDHotPlugSupport";
        public const string ZalveroBiosVfPOSTErrorPause = "ZalveroBiosVfPOSTErrorPause";
        public const string ZalveroBiosVfPStateCoordType = "ZalveroBiosVfPStateCoordType";
        public const string ZalveroBiosVfPackageCStateLimit = "ZalveroBiosVfPackageCStateLimit";
        public const string ZalveroBiosVfPatrolScrub = "ZalveroBiosVfPatrolScrub";
        public const string ZalveroBiosVfPatrolScrubDuration = "ZalveroBiosVfPatrolScrubDuration";
        public const string ZalveroBiosVfPchUsb30Mode = "ZalveroBiosVfPchUsb30Mode";
        public const string ZalveroBiosVfPciRomClp = "ZalveroBiosVfPciRomClp";
        public const string ZalveroBiosVfPowerOnPasswordSupport = "ZalveroBiosVfPowerOnPasswordSupport";
        /// <summary>
        /// Digits sort before letters, and among themselves by value, so ProcessorC1E, C3Report and
        /// C6Report run in that order. ProcessorCState, whose next character is uppercase S,
        /// follows them.
        /// </summary>
        public const string ZalveroBiosVfProcessorC1E = "ZalveroBiosVfProcessorC1E";
        public const string ZalveroBiosVfProcessorC3Report = "ZalveroBiosVfProcessorC3Report";
        public const string ZalveroBiosVfProcessorC6Report = "ZalveroBiosVfProcessorC6Report";
        public const string ZalveroBiosVfProcessorCState = "ZalveroBiosVfProcessorCState";
        public const string ZalveroBiosVfPwrPerfTuning = "ZalveroBiosVfPwrPerfTuning";
        /// <summary>
        /// QPIConfig comes before QpiSnoopMode because uppercase P sorts before lowercase p. The
        /// two spellings are separate nouns.
        /// </summary>
        public const string ZalveroBiosVfQPIConfig = "ZalveroBiosVfQPIConfig";
        public const string ZalveroBiosVfQpiSnoopMode = "ZalveroBiosVfQpiSnoopMode";
        public const string ZalveroBiosVfResumeOnACPowerLoss = "ZalveroBiosVfResumeOnACPowerLoss";
        public const string ZalveroBiosVfSataModeSelect = "ZalveroBiosVfSataModeSelect";
        public const string ZalveroBiosVfSelectMemoryRASConfiguration = "ZalveroBiosVfSelectMemoryRASConfiguration";
        public const string ZalveroBiosVfSerialPortAEnable = "ZalveroBiosVfSerialPortAEnable";
        public const string ZalveroBiosVfSparingMode = "ZalveroBiosVfSparingMode";
        /// <summary>
        /// SrIov follows SparingMode because p sorts before r. The mixed case in "SrIov" is part of
        /// the value and has to match exactly.
        /// </summary>
        public const string ZalveroBiosVfSrIov = "ZalveroBiosVfSrIov";
        public const string ZalveroBiosVfTPMSupport = "ZalveroBiosVfTPMSupport";
        /// <summary>
        /// This setting's name contains "FENVEZO" inside a BIOS noun. It is kept as it stands, because
        /// the value must match the name character for character.
        /// </summary>
        public const string ZalveroBiosVfFENVEZOBootOrderRuleControl = "ZalveroBiosVfFENVEZOBootOrderRuleControl";
        /// <summary>
        /// USBBootConfig, USBEmulation and USBPortsConfig are sorted by the word after "USB": B,
        /// then E, then P.
        /// </summary>
        public const string ZalveroBiosVfUSBBootConfig = "ZalveroBiosVfUSBBootConfig";
        public const string ZalveroBiosVfUSBEmulation = "ZalveroBiosVfUSBEmulation";
        public const string ZalveroBiosVfUSBPortsConfig = "ZalveroBiosVfUSBPortsConfig";
        public const string ZalveroBiosVfVgaPriority = "ZalveroBiosVfVgaPriority";
        public const string ZalveroBiosVfWorkLoadConfig = "ZalveroBiosVfWorkLoadConfig";
        /// <summary>
        /// ZalveroBmcResetReason opens the nouns after the BIOS block because "Bm" follows "Bi" (i
        /// sorts before m). ZalveroSiocResetReason, later in the run, is a separate reset-reason
        /// noun.
        /// </summary>
        public const string ZalveroBmcResetReason = "ZalveroBmcResetReason";
        public const string ZalveroBootDefinition = "ZalveroBootDefinition";
        /// <summary>
        /// Certificate, CertificateManagement and CertificateSigningRequest run shortest first,
        /// then M before S.
        /// </summary>
        public const string ZalveroCertificate = "ZalveroCertificate";
        public const string ZalveroCertificateManagement = "ZalveroCertificateManagement";
        public const string ZalveroCertificateSigningRequest = "ZalveroCertificateSigningRequest";
        public const string ZalveroChassis = "ZalveroChassis";
        public const string ZalveroChassisLocatorLed = "ZalveroChassisLocatorLed";
        public const string ZalveroChassisPIDCatalog = "ZalveroChassisPIDCatalog";
        /// <summary>
        /// ZalveroChassisPowerBudget and ZalveroChassisPowerMonitor have counterparts without
        /// "Chassis" further down: ZalveroPowerBudget and ZalveroPowerMonitor. All four are
        /// different strings.
        /// </summary>
        public const string ZalveroChassisPowerBudget = "ZalveroChassisPowerBudget";
        public const string ZalveroChassisPowerMonitor = "ZalveroChassisPowerMonitor";
        public const string ZalveroChassisPowerUtilization = "ZalveroChassisPowerUtilization";
        /// <summary>
        /// CommEpIpmiLan comes before CommIpmiLan because E sorts before I. The two differ only by
        /// the "Ep" part.
        /// </summary>
        public const string ZalveroCommEpIpmiLan = "ZalveroCommEpIpmiLan";
        public const string ZalveroCommIpmiLan = "ZalveroCommIpmiLan";
        public const string ZalveroCommKvm = "ZalveroCommKvm";
        public const string ZalveroCommRedfish = "ZalveroCommRedfish";
        /// <summary>
        /// This saved-mapping noun is kept separate from "ZalveroCommVMediaMap" below.
        /// </summary>
        public const string ZalveroCommSavedVMediaMap = "ZalveroCommSavedVMediaMap";
        public const string ZalveroCommSvcRack = "ZalveroCommSvcRack";
        public const string ZalveroCommVMedia = "ZalveroCommVMedia";
        /// <summary>
        /// CommVMediaMap follows CommVMedia because it extends that name, and a prefix always sorts
        /// first.
        /// </summary>
        public const string ZalveroCommVMediaMap = "ZalveroCommVMediaMap";
        /// <summary>
        /// The Compute nouns follow the Comm nouns because, after "Com", m sorts before p.
        /// Configuration then follows Compute because, after "Co", m sorts before n.
        /// </summary>
        public const string ZalveroComputeBoard = "ZalveroComputeBoard";
        public const string ZalveroComputeMbPowerStats = "ZalveroComputeMbPowerStats";
        public const string ZalveroComputeServerNodeMbTempStats = "ZalveroComputeServerNodeMbTempStats";
        public const string ZalveroComputeServerRef = "ZalveroComputeServerRef";
        public const string ZalveroComputeSharedIOMbPowerStats = "ZalveroComputeSharedIOMbPowerStats";
        public const string ZalveroComputeSharedIOMbTempStats = "ZalveroComputeSharedIOMbTempStats";
        public const string ZalveroConfiguration = "ZalveroConfiguration";
        public const string ZalveroCustomPowerProfile = "ZalveroCustomPowerProfile";
        public const string ZalveroDownloadLdapCACertificate = "ZalveroDownloadLdapCACertificate";
        public const string ZalveroDriveSecurity = "ZalveroDriveSecurity";
        /// <summary>
        /// The Equipment nouns come before the EthAdapter nouns because, after "ZalveroE", q sorts
        /// before t. ZalveroEquipmentSystemIOController and ZalveroSystemIOController further down
        /// are separate values.
        /// </summary>
        public const string ZalveroEquipmentIndicatorLed = "ZalveroEquipmentIndicatorLed";
        public const string ZalveroEquipmentPsuColdRedundancy = "ZalveroEquipmentPsuColdRedundancy";
        public const string ZalveroEquipmentPsuFan = "ZalveroEquipmentPsuFan";
        public const string ZalveroEquipmentSharedIOModule = "ZalveroEquipmentSharedIOModule";
        public const string ZalveroEquipmentSystemIOController = "ZalveroEquipmentSystemIOController";
        public const string ZalveroEquipmentTpm = "ZalveroEquipmentTpm";
        public const string ZalveroEthAdapterInterruptProfile = "ZalveroEthAdapterInterruptProfile";
        public const string ZalveroEthAdapterOffloadProfile = "ZalveroEthAdapterOffloadProfile";
        public const string ZalveroEthAdapterReceiveQueueProfile = "ZalveroEthAdapterReceiveQueueProfile";
        public const string ZalveroEthAdapterRssProfile = "ZalveroEthAdapterRssProfile";
        public const string ZalveroEthAdapterTransmitQueueProfile = "ZalveroEthAdapterTransmitQueueProfile";
        public const string ZalveroEventManagement = "ZalveroEventManagement";
        /// <summary>
        /// ExportLdapCACertificate follows EventManagement because v sorts before x. It is distinct
        /// from ZalveroDownloadLdapCACertificate and ZalveroLdapCACertificate elsewhere in the run.
        /// </summary>
        public const string ZalveroExportLdapCACertificate = "ZalveroExportLdapCACertificate";
        public const string ZalveroFan = "ZalveroFan";
        public const string ZalveroFanModule = "ZalveroFanModule";
        public const string ZalveroFanPolicy = "ZalveroFanPolicy";
        /// <summary>
        /// ZalveroFault follows all three Fan nouns because, after "Fa", n sorts before u.
        /// FanModule and FanPolicy follow Fan because Fan is their prefix.
        /// </summary>
        public const string ZalveroFault = "ZalveroFault";
        public const string ZalveroFirmwareBootDefinition = "ZalveroFirmwareBootDefinition";
        public const string ZalveroFirmwareBootUnit = "ZalveroFirmwareBootUnit";
        public const string ZalveroFirmwareRunning = "ZalveroFirmwareRunning";
        public const string ZalveroFirmwareUpdatable = "ZalveroFirmwareUpdatable";
        /// <summary>
        /// ZalveroGenerateRandomPassword comes before ZalveroGeneratedStorageControllerKeyId
        /// because uppercase R sorts before lowercase d, even though both begin with "Generate".
        /// </summary>
        public const string ZalveroGenerateRandomPassword = "ZalveroGenerateRandomPassword";
        /// <summary>
        /// This noun names a generated key id and "ZalveroSuggestedStorageControllerSecurityKey" names
        /// a suggested key. They are separate nouns, and each must keep its own text.
        /// </summary>
        public const string ZalveroGeneratedStorageControllerKeyId = "ZalveroGeneratedStorageControllerKeyId";
        public const string ZalveroGuiSession = "ZalveroGuiSession";
        /// <summary>
        /// ZalveroHttp is a prefix of ZalveroHttps, so it sorts first. They are separate values,
        /// and only a whole-string comparison keeps them apart.
        /// </summary>
        public const string ZalveroHttp = "ZalveroHttp";
        public const string ZalveroHttps = "ZalveroHttps";
        public const string ZalveroHuuController = "ZalveroHuuController";
        public const string ZalveroHuuFirmwareCatalog = "ZalveroHuuFirmwareCatalog";
        public const string ZalveroHuuFirmwareCatalogComponent = "ZalveroHuuFirmwareCatalogComponent";
        public const string ZalveroHuuFirmwareComponent = "ZalveroHuuFirmwareComponent";
        public const string ZalveroHuuFirmwareRunning = "ZalveroHuuFirmwareRunning";
        public const string ZalveroHuuFirmwareUpdateCancel = "ZalveroHuuFirmwareUpdateCancel";
        public const string ZalveroHuuFirmwareUpdateStatus = "ZalveroHuuFirmwareUpdateStatus";
        /// <summary>
        /// FirmwareUpdater follows FirmwareUpdateStatus because uppercase S sorts before lowercase
        /// r. ZalveroHuuUpdateComponentStatus comes after every HuuFirmware noun because F sorts
        /// before U.
        /// </summary>
        public const string ZalveroHuuFirmwareUpdater = "ZalveroHuuFirmwareUpdater";
        public const string ZalveroHuuUpdateComponentStatus = "ZalveroHuuUpdateComponentStatus";
        /// <summary>
        /// IoExpander comes before IodController because, after "Io", uppercase E sorts before
        /// lowercase d. IpBlocking and IpFiltering follow because o sorts before p.
        /// </summary>
        public const string ZalveroIoExpander = "ZalveroIoExpander";
        public const string ZalveroIodController = "ZalveroIodController";
        public const string ZalveroIodSnapshot = "ZalveroIodSnapshot";
        public const string ZalveroIodSnapshotStatus = "ZalveroIodSnapshotStatus";
        public const string ZalveroIpBlocking = "ZalveroIpBlocking";
        public const string ZalveroIpFiltering = "ZalveroIpFiltering";
        public const string ZalveroKmipDownloadStatus = "ZalveroKmipDownloadStatus";
        public const string ZalveroKmipEntity = "ZalveroKmipEntity";
        public const string ZalveroKmipManagement = "ZalveroKmipManagement";
        public const string ZalveroKmipServer = "ZalveroKmipServer";
        public const string ZalveroKmipServerLogin = "ZalveroKmipServerLogin";
        public const string ZalveroKmipUploadStatus = "ZalveroKmipUploadStatus";
        /// <summary>
        /// ZalveroKvmSession follows the Kmip nouns because m sorts before v. It is a separate
        /// value from ZalveroCommKvm.
        /// </summary>
        public const string ZalveroKvmSession = "ZalveroKvmSession";
        public const string ZalveroLdapCACertificate = "ZalveroLdapCACertificate";
        public const string ZalveroLdapCACertificateManagement = "ZalveroLdapCACertificateManagement";
        public const string ZalveroLdapGroupMap = "ZalveroLdapGroupMap";
        public const string ZalveroLocalUser = "ZalveroLocalUser";
        /// <summary>
        /// ZalveroLocatorLed follows ZalveroLocalUser because, after "Loca", l sorts before t.
        /// ZalveroChassisLocatorLed and ZalveroEquipmentIndicatorLed are other, distinct LED nouns.
        /// </summary>
        public const string ZalveroLocatorLed = "ZalveroLocatorLed";
        /// <summary>
        /// The "ZalveroLsboot" run lists each boot device kind as its own noun. "ZalveroLsbootVMedia" and
        /// "ZalveroLsbootVirtualMedia" are both present as distinct values, so removing either one
        /// changes which names exist.
        /// </summary>
        public const string ZalveroLsbootBootSecurity = "ZalveroLsbootBootSecurity";
        public const string ZalveroLsbootDevPrecision = "ZalveroLsbootDevPrecision";
        public const string ZalveroLsbootEfi = "ZalveroLsbootEfi";
        public const string ZalveroLsbootHdd = "ZalveroLsbootHdd";
        public const string ZalveroLsbootIscsi = "ZalveroLsbootIscsi";
        public const string ZalveroLsbootLan = "ZalveroLsbootLan";
        public const string ZalveroLsbootLocalStorage = "ZalveroLsbootLocalStorage";
        public const string ZalveroLsbootNVMe = "ZalveroLsbootNVMe";
        public const string ZalveroLsbootPchStorage = "ZalveroLsbootPchStorage";
        public const string ZalveroLsbootPxe = "ZalveroLsbootPxe";
        public const string ZalveroLsbootSan = "ZalveroLsbootSan";
        public const string ZalveroLsbootSd = "ZalveroLsbootSd";
        public const string ZalveroLsbootStorage = "ZalveroLsbootStorage";
        public const string ZalveroLsbootUefiShell = "ZalveroLsbootUefiShell";
        public const string ZalveroLsbootUsb = "ZalveroLsbootUsb";
        public const string ZalveroLsbootVMedia = "ZalveroLsbootVMedia";
        /// <summary>
        /// VMedia sorts ahead of VirtualMedia because uppercase M has a lower code than lowercase
        /// i.
        /// </summary>
        public const string ZalveroLsbootVirtualMedia = "ZalveroLsbootVirtualMedia";
        public const string ZalveroMemoryArray = "ZalveroMemoryArray";
        public const string ZalveroMemoryUnit = "ZalveroMemoryUnit";
        public const string ZalveroMemoryUnitEnvStats = "ZalveroMemoryUnitEnvStats";
        /// <summary>
        /// The Mgmt nouns run BackupServer, Controller, If, ImporterServer. If comes before
        /// ImporterServer because f sorts before m.
        /// </summary>
        public const string ZalveroMgmtBackupServer = "ZalveroMgmtBackupServer";
        public const string ZalveroMgmtController = "ZalveroMgmtController";
        public const string ZalveroMgmtIf = "ZalveroMgmtIf";
        public const string ZalveroMgmtImporterServer = "ZalveroMgmtImporterServer";
        public const string ZalveroNetworkAdapterEthIf = "ZalveroNetworkAdapterEthIf";
        public const string ZalveroNetworkAdapterUnit = "ZalveroNetworkAdapterUnit";
        /// <summary>
        /// NtpServer follows the NetworkAdapter nouns because, after "N", e sorts before t.
        /// </summary>
        public const string ZalveroNtpServer = "ZalveroNtpServer";
        /// <summary>
        /// Both the one-time boot noun and its precision counterpart are kept. They mirror
        /// "ZalveroBiosBootDev" and "ZalveroBiosBootDevPrecision" earlier in the list.
        /// </summary>
        public const string ZalveroOneTimeBootDevice = "ZalveroOneTimeBootDevice";
        public const string ZalveroOneTimePrecisionBootDevice = "ZalveroOneTimePrecisionBootDevice";
        /// <summary>
        /// The OsInstallation nouns follow the OneTime nouns because, after "O", n sorts before s.
        /// Controller and Status extend the base name, so they follow it.
        /// </summary>
        public const string ZalveroOsInstallation = "ZalveroOsInstallation";
        public const string ZalveroOsInstallationController = "ZalveroOsInstallationController";
        public const string ZalveroOsInstallationStatus = "ZalveroOsInstallationStatus";
        /// <summary>
        /// ZalveroPciEquipSlot comes before ZalveroPidCatalog because, after "Pi", c sorts before
        /// d. It is also separate from the BiosVf PCI nouns, which sit inside the BIOS block.
        /// </summary>
        public const string ZalveroPciEquipSlot = "ZalveroPciEquipSlot";
        /// <summary>
        /// This catalog run sits apart from "ZalveroChassisPIDCatalog", "ZalveroActivatePIDCatalog" and
        /// "ZalveroUploadPIDCatalog". Those nouns spell the abbreviation in capitals, while this run
        /// does not. The case of each value must stay as written.
        /// </summary>
        public const string ZalveroPidCatalog = "ZalveroPidCatalog";
        public const string ZalveroPidCatalogCpu = "ZalveroPidCatalogCpu";
        public const string ZalveroPidCatalogDimm = "ZalveroPidCatalogDimm";
        public const string ZalveroPidCatalogHdd = "ZalveroPidCatalogHdd";
        /// <summary>
        /// PidCatalogPCIAdapter ends the catalog run because P follows the first letters of Cpu,
        /// Dimm and Hdd. ZalveroPlatformEventFilters comes next because i sorts before l.
        /// </summary>
        public const string ZalveroPidCatalogPCIAdapter = "ZalveroPidCatalogPCIAdapter";
        public const string ZalveroPlatformEventFilters = "ZalveroPlatformEventFilters";
        public const string ZalveroPowerBudget = "ZalveroPowerBudget";
        public const string ZalveroPowerMonitor = "ZalveroPowerMonitor";
        public const string ZalveroProcessorEnvStats = "ZalveroProcessorEnvStats";
        public const string ZalveroProcessorUnit = "ZalveroProcessorUnit";
        /// <summary>
        /// ZalveroPsu follows the Processor nouns because, after "P", r sorts before s.
        /// ZalveroEquipmentPsuColdRedundancy and ZalveroEquipmentPsuFan are separate Psu nouns.
        /// </summary>
        public const string ZalveroPsu = "ZalveroPsu";
        public const string ZalveroRackUnit = "ZalveroRackUnit";
        public const string ZalveroRackUnitMbTempStats = "ZalveroRackUnitMbTempStats";
        public const string ZalveroSecuredDrive = "ZalveroSecuredDrive";
        /// <summary>
        /// SecurityGlobalConfig follows SecuredDrive because, after "Secur", e sorts before i.
        /// SelfEncryptStorageController follows because c sorts before l.
        /// </summary>
        public const string ZalveroSecurityGlobalConfig = "ZalveroSecurityGlobalConfig";
        public const string ZalveroSelfEncryptStorageController = "ZalveroSelfEncryptStorageController";
        /// <summary>
        /// Server, ServerNode and ServerUtilization run shortest first, then N before U.
        /// ZalveroComputeServerRef is a separate value despite the shared word.
        /// </summary>
        public const string ZalveroServer = "ZalveroServer";
        public const string ZalveroServerNode = "ZalveroServerNode";
        public const string ZalveroServerUtilization = "ZalveroServerUtilization";
        public const string ZalveroSiocResetReason = "ZalveroSiocResetReason";
        public const string ZalveroSnmp = "ZalveroSnmp";
        public const string ZalveroSnmpTrap = "ZalveroSnmpTrap";
        public const string ZalveroSnmpUser = "ZalveroSnmpUser";
        public const string ZalveroSolIf = "ZalveroSolIf";
        public const string ZalveroSsh = "ZalveroSsh";
        public const string ZalveroStandardPowerProfile = "ZalveroStandardPowerProfile";
        /// <summary>
        /// ZalveroStatus follows ZalveroStandardPowerProfile because, after "Sta", n sorts before
        /// t. It comes before the Storage nouns because a sorts before o.
        /// </summary>
        public const string ZalveroStatus = "ZalveroStatus";
        /// <summary>
        /// The Storage block is the longest run. It is ordered by the word after "Storage":
        /// Controller, Enclosure, FlexFlash, LocalDisk, Operation, RaidBattery, Sas,
        /// UnusedLocalDisk, then VirtualDrive.
        /// </summary>
        public const string ZalveroStorageController = "ZalveroStorageController";
        public const string ZalveroStorageControllerHealth = "ZalveroStorageControllerHealth";
        /// <summary>
        /// ControllerNVMe comes before ControllerProps and ControllerSettings because N sorts
        /// before both P and S.
        /// </summary>
        public const string ZalveroStorageControllerNVMe = "ZalveroStorageControllerNVMe";
        public const string ZalveroStorageControllerProps = "ZalveroStorageControllerProps";
        public const string ZalveroStorageControllerSettings = "ZalveroStorageControllerSettings";
        public const string ZalveroStorageEnclosure = "ZalveroStorageEnclosure";
        public const string ZalveroStorageEnclosureDisk = "ZalveroStorageEnclosureDisk";
        /// <summary>
        /// The Disk helper and endpoint nouns extend ZalveroStorageEnclosureDisk, so each one
        /// follows it. FwHelper comes before SlotEp because F sorts before S, and SlotEp comes
        /// before SlotZoneHelper because E sorts before Z.
        /// </summary>
        public const string ZalveroStorageEnclosureDiskFwHelper = "ZalveroStorageEnclosureDiskFwHelper";
        public const string ZalveroStorageEnclosureDiskSlotEp = "ZalveroStorageEnclosureDiskSlotEp";
        public const string ZalveroStorageEnclosureDiskSlotZoneHelper = "ZalveroStorageEnclosureDiskSlotZoneHelper";
        public const string ZalveroStorageFlexFlashController = "ZalveroStorageFlexFlashController";
        public const string ZalveroStorageFlexFlashControllerProps = "ZalveroStorageFlexFlashControllerProps";
        public const string ZalveroStorageFlexFlashOperationalProfile = "ZalveroStorageFlexFlashOperationalProfile";
        public const string ZalveroStorageFlexFlashPhysicalDrive = "ZalveroStorageFlexFlashPhysicalDrive";
        public const string ZalveroStorageFlexFlashVirtualDrive = "ZalveroStorageFlexFlashVirtualDrive";
        public const string ZalveroStorageFlexFlashVirtualDriveImageMap = "ZalveroStorageFlexFlashVirtualDriveImageMap";
        /// <summary>
        /// The LocalDisk nouns are ordered by their suffix, Ep, Props, SlotEp, Usage, with the bare
        /// name first. ZalveroStorageUnusedLocalDisk is separate and sorts under U.
        /// </summary>
        public const string ZalveroStorageLocalDisk = "ZalveroStorageLocalDisk";
        public const string ZalveroStorageLocalDiskEp = "ZalveroStorageLocalDiskEp";
        public const string ZalveroStorageLocalDiskProps = "ZalveroStorageLocalDiskProps";
        public const string ZalveroStorageLocalDiskSlotEp = "ZalveroStorageLocalDiskSlotEp";
        public const string ZalveroStorageLocalDiskUsage = "ZalveroStorageLocalDiskUsage";
        public const string ZalveroStorageOperation = "ZalveroStorageOperation";
        public const string ZalveroStorageRaidBattery = "ZalveroStorageRaidBattery";
        public const string ZalveroStorageSasExpander = "ZalveroStorageSasExpander";
        public const string ZalveroStorageSasUplink = "ZalveroStorageSasUplink";
        public const string ZalveroStorageUnusedLocalDisk = "ZalveroStorageUnusedLocalDisk";
        public const string ZalveroStorageVirtualDrive = "ZalveroStorageVirtualDrive";
        /// <summary>
        /// The two VirtualDriveCreatorUsing nouns differ only in their last words, and
        /// UnusedPhysicalDrive comes first because U sorts before V.
        /// VirtualDriveWithDriveGroupSpace follows both because C sorts before W.
        /// </summary>
        public const string ZalveroStorageVirtualDriveCreatorUsingUnusedPhysicalDrive = "ZalveroStorageVirtualDriveCreatorUsingUnusedPhysicalDrive";
        public const string ZalveroStorageVirtualDriveCreatorUsingVirtualDriveGroup = "ZalveroStorageVirtualDriveCreatorUsingVirtualDriveGroup";
        public const string ZalveroStorageVirtualDriveWithDriveGroupSpace = "ZalveroStorageVirtualDriveWithDriveGroupSpace";
        /// <summary>
        /// The Suggested key noun comes after all Storage nouns because, after "S", t sorts before
        /// u. ZalveroSvcEp follows it because u sorts before v.
        /// </summary>
        public const string ZalveroSuggestedStorageControllerSecurityKey = "ZalveroSuggestedStorageControllerSecurityKey";
        public const string ZalveroSvcEp = "ZalveroSvcEp";
        /// <summary>
        /// SysdebugMEpLog, Syslog, SyslogClient and SystemIOController are ordered by the letter
        /// after "Sys": d, l, l, t. SyslogClient follows Syslog because it extends that name.
        /// </summary>
        public const string ZalveroSysdebugMEpLog = "ZalveroSysdebugMEpLog";
        public const string ZalveroSyslog = "ZalveroSyslog";
        public const string ZalveroSyslogClient = "ZalveroSyslogClient";
        public const string ZalveroSystemIOController = "ZalveroSystemIOController";
        public const string ZalveroTechSupport = "ZalveroTechSupport";
        public const string ZalveroThermalPowerProfile = "ZalveroThermalPowerProfile";
        /// <summary>
        /// ZalveroTopSystem sits in sorted position between ThermalPowerProfile and Transaction,
        /// with h, o, r as the deciding letters. Its relative ZalveroTopRoot is in the first group.
        /// </summary>
        public const string ZalveroTopSystem = "ZalveroTopSystem";
        public const string ZalveroTransaction = "ZalveroTransaction";
        /// <summary>
        /// ZalveroUploadPIDCatalog keeps the capital spelling of its abbreviation and sorts under
        /// U, far from the PidCatalog run.
        /// </summary>
        public const string ZalveroUploadPIDCatalog = "ZalveroUploadPIDCatalog";
        /// <summary>
        /// Last entry of the sorted run. A new noun whose text sorts after
        /// "ZalveroUserPasswordExpiration" goes after it; any other goes at its sorted place higher
        /// up.
        /// </summary>
        public const string ZalveroUserPasswordExpiration = "ZalveroUserPasswordExpiration";
    }
}
