/*
 * Turns a class-name string into a new object typed as UcsBase, so code that has only a name can
 * get an instance of the matching class. All the work happens in one static method with a single
 * switch. Each listed name builds a new instance of one fixed class. Any other name falls back to
 * a ZalveroGenericMo built from that name and the requested model type. The class holds no fields
 * and caches nothing, so calls can come in any order and none depends on an earlier one.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    // Class to represent factory design pattern
    public static class ClassFactory
    {
        /// <summary>
        /// Every call builds a new object, so two calls with the same name give two separate
        /// instances that share nothing through this method. Only the fallback branch reads
        /// modelType. For every listed name it is ignored: passing any model type with "aaaLogin"
        /// still yields an AaaLogin. When the caller leaves modelType out, ModelType.Classic is
        /// what reaches the fallback.
        /// </summary>
        public static UcsBase CreateObject( string className, ModelType modelType = ModelType.Classic)
        {
            // This is the ordinary C# string switch, so the match is exact and case-sensitive,
            // with no trimming. "aaaLogin" hits its case, while "AaaLogin", "aaalogin" and
            // "aaaLogin " all miss and reach default. A null className matches no case constant
            // and also goes to default. The order of the labels does not decide which one matches,
            // because C# rejects two identical labels at compile time, so each key can appear only
            // once.
            switch (className)
            {
                // "Method" is the only key in the switch that starts with a capital letter. The
                // lowercase spelling "method" does not reach this case and ends up in the generic
                // fallback.
                case "Method":
                    return new Method();

                // From here on, most keys follow one rule: the class name is the key with its
                // first letter in upper case, so "aaaKeepAlive" builds AaaKeepAlive. To give a new
                // name its own typed class, add a case for it above default. Until then the name
                // still returns an object, but a ZalveroGenericMo rather than the typed class.
                case "aaaGetComputeAuthTokens":
                    return new AaaGetComputeAuthTokens();

                case "aaaKeepAlive":
                    return new AaaKeepAlive();

                case "aaaLdap":
                    return new AaaLdap();

                case "aaaLdapRoleGroup":
                    return new AaaLdapRoleGroup();

                case "aaaLogin":
                    return new AaaLogin();

                case "aaaLogout":
                    return new AaaLogout();

                case "aaaRefresh":
                    return new AaaRefresh();

                case "aaaSession":
                    return new AaaSession();

                case "aaaUser":
                    return new AaaUser();

                case "aaaUserEp":
                    return new AaaUserEp();

                case "aaaUserPasswordExpiration":
                    return new AaaUserPasswordExpiration();

                case "aaaUserPolicy":
                    return new AaaUserPolicy();

                // Capital runs inside a key carry over unchanged into the class name.
                // "activatePIDCatalog" builds ActivatePIDCatalog, so a lookup must use exactly the
                // capitals shown here, and "activatePidCatalog" would reach default instead.
                case "activatePIDCatalog":
                    return new ActivatePIDCatalog();

                // Each key in this run maps to a class spelled the same apart from the first
                // letter. A near miss such as "adaptorEthGenProfiles", with a trailing s, builds
                // no class from this group and falls through to the generic object.
                case "adaptorCfgBackup":
                    return new AdaptorCfgBackup();

                case "adaptorCfgImporter":
                    return new AdaptorCfgImporter();

                case "adaptorConnectorInfo":
                    return new AdaptorConnectorInfo();

                case "adaptorEthCompQueueProfile":
                    return new AdaptorEthCompQueueProfile();

                case "adaptorEthGenProfile":
                    return new AdaptorEthGenProfile();

                case "adaptorEthISCSIProfile":
                    return new AdaptorEthISCSIProfile();

                case "adaptorEthInterruptProfile":
                    return new AdaptorEthInterruptProfile();

                case "adaptorEthOffloadProfile":
                    return new AdaptorEthOffloadProfile();

                case "adaptorEthRdmaProfile":
                    return new AdaptorEthRdmaProfile();

                case "adaptorEthRecvQueueProfile":
                    return new AdaptorEthRecvQueueProfile();

                case "adaptorEthUSNICProfile":
                    return new AdaptorEthUSNICProfile();

                case "adaptorEthWorkQueueProfile":
                    return new AdaptorEthWorkQueueProfile();

                case "adaptorExtEthIf":
                    return new AdaptorExtEthIf();

                // "adaptorExtIpV6RssHashProfile" and the later "adaptorIpV6RssHashProfile" are
                // separate keys that build separate classes. The extra "Ext" in the middle is
                // enough to select a different type.
                case "adaptorExtIpV6RssHashProfile":
                    return new AdaptorExtIpV6RssHashProfile();

                case "adaptorFcBootTable":
                    return new AdaptorFcBootTable();

                case "adaptorFcCdbWorkQueueProfile":
                    return new AdaptorFcCdbWorkQueueProfile();

                case "adaptorFcErrorRecoveryProfile":
                    return new AdaptorFcErrorRecoveryProfile();

                case "adaptorFcGenProfile":
                    return new AdaptorFcGenProfile();

                case "adaptorFcInterruptProfile":
                    return new AdaptorFcInterruptProfile();

                case "adaptorFcPersistentBindings":
                    return new AdaptorFcPersistentBindings();

                case "adaptorFcPortFLogiProfile":
                    return new AdaptorFcPortFLogiProfile();

                case "adaptorFcPortPLogiProfile":
                    return new AdaptorFcPortPLogiProfile();

                case "adaptorFcPortProfile":
                    return new AdaptorFcPortProfile();

                case "adaptorFcRecvQueueProfile":
                    return new AdaptorFcRecvQueueProfile();

                case "adaptorFcWorkQueueProfile":
                    return new AdaptorFcWorkQueueProfile();

                // "adaptorGenProfile" is its own case, separate from "adaptorEthGenProfile" and
                // "adaptorFcGenProfile" above. Matching always uses the whole string, never a
                // suffix or prefix.
                case "adaptorGenProfile":
                    return new AdaptorGenProfile();

                case "adaptorHostEthIf":
                    return new AdaptorHostEthIf();

                case "adaptorHostFcIf":
                    return new AdaptorHostFcIf();

                case "adaptorIpV4RssHashProfile":
                    return new AdaptorIpV4RssHashProfile();

                case "adaptorIpV6RssHashProfile":
                    return new AdaptorIpV6RssHashProfile();

                case "adaptorLinkTraining":
                    return new AdaptorLinkTraining();

                case "adaptorPortProfiles":
                    return new AdaptorPortProfiles();

                case "adaptorRssProfile":
                    return new AdaptorRssProfile();

                case "adaptorUnit":
                    return new AdaptorUnit();

                // "advancedPowerProfile", "autoPowerProfile", "customPowerProfile",
                // "standardPowerProfile" and "thermalPowerProfile" are five separate keys spread
                // through the switch. Each builds its own class, named after its key.
                case "advancedPowerProfile":
                    return new AdvancedPowerProfile();

                // Here the short keys "allbits", "and" and "anybit" break the capitalization rule:
                // their classes carry a Filter suffix, so "and" builds AndFilter. Fourteen short
                // lowercase keys in this switch follow this pattern: allbits, and, anybit, bw, eq,
                // filter, ge, gt, le, lt, ne, not, or and wcard.
                case "allbits":
                    return new AllbitsFilter();

                case "and":
                    return new AndFilter();

                case "anybit":
                    return new AnybitFilter();

                case "autoPowerProfile":
                    return new AutoPowerProfile();

                // The keys in this block come back exactly as listed, for example "biosBootDevGrp"
                // gives BiosBootDevGrp. "biosBootDev", "biosBootDevGrp" and "biosBootDevPrecision"
                // are three separate cases, so a shorter key never catches a longer one.
                case "biosBOT":
                    return new BiosBOT();

                case "biosBootDev":
                    return new BiosBootDev();

                case "biosBootDevGrp":
                    return new BiosBootDevGrp();

                case "biosBootDevPrecision":
                    return new BiosBootDevPrecision();

                case "biosBootMode":
                    return new BiosBootMode();

                case "biosPassword":
                    return new BiosPassword();

                case "biosPlatformDefaults":
                    return new BiosPlatformDefaults();

                case "biosProfile":
                    return new BiosProfile();

                case "biosProfileManagement":
                    return new BiosProfileManagement();

                case "biosProfileToken":
                    return new BiosProfileToken();

                case "biosSettings":
                    return new BiosSettings();

                case "biosUnit":
                    return new BiosUnit();

                // The long run that follows shares the "biosVf" prefix. Each key maps one to one
                // onto a class of the same spelling with a capital first letter, for example
                // "biosVfCDNEnable" to BiosVfCDNEnable. Keys with the same stem, such as
                // "biosVfCDNEnable" and "biosVfCDNSupport", are separate entries.
                case "biosVfASPMSupport":
                    return new BiosVfASPMSupport();

                case "biosVfAdjacentCacheLinePrefetch":
                    return new BiosVfAdjacentCacheLinePrefetch();

                case "biosVfAltitude":
                    return new BiosVfAltitude();

                case "biosVfAssertNMIOnPERR":
                    return new BiosVfAssertNMIOnPERR();

                case "biosVfAssertNMIOnSERR":
                    return new BiosVfAssertNMIOnSERR();

                case "biosVfAutonumousCstateEnable":
                    return new BiosVfAutonumousCstateEnable();

                case "biosVfBootOptionRetry":
                    return new BiosVfBootOptionRetry();

                case "biosVfCDNEnable":
                    return new BiosVfCDNEnable();

                case "biosVfCDNSupport":
                    return new BiosVfCDNSupport();

                case "biosVfCPUEnergyPerformance":
                    return new BiosVfCPUEnergyPerformance();

                case "biosVfCPUFrequencyFloor":
                    return new BiosVfCPUFrequencyFloor();

                case "biosVfCPUPerformance":
                    return new BiosVfCPUPerformance();

                case "biosVfCPUPowerManagement":
                    return new BiosVfCPUPowerManagement();

                case "biosVfCkeLowPolicy":
                    return new BiosVfCkeLowPolicy();

                case "biosVfCmciEnable":
                    return new BiosVfCmciEnable();

                case "biosVfConsoleRedirection":
                    return new BiosVfConsoleRedirection();

                case "biosVfCoreMultiProcessing":
                    return new BiosVfCoreMultiProcessing();

                case "biosVfDCUPrefetch":
                    return new BiosVfDCUPrefetch();

                case "biosVfDRAMClockThrottling":
                    return new BiosVfDRAMClockThrottling();

                case "biosVfDemandScrub":
                    return new BiosVfDemandScrub();

                case "biosVfDirectCacheAccess":
                    return new BiosVfDirectCacheAccess();

                case "biosVfDramRefreshRate":
                    return new BiosVfDramRefreshRate();

                case "biosVfEnhancedIntelSpeedStepTech":
                    return new BiosVfEnhancedIntelSpeedStepTech();

                case "biosVfExecuteDisableBit":
                    return new BiosVfExecuteDisableBit();

                case "biosVfExtendedAPIC":
                    return new BiosVfExtendedAPIC();

                case "biosVfFRB2Enable":
                    return new BiosVfFRB2Enable();

                case "biosVfHWPMEnable":
                    return new BiosVfHWPMEnable();

                case "biosVfHardwarePrefetch":
                    return new BiosVfHardwarePrefetch();

                case "biosVfIOHResource":
                    return new BiosVfIOHResource();

                case "biosVfIntelHyperThreadingTech":
                    return new BiosVfIntelHyperThreadingTech();

                case "biosVfIntelTurboBoostTech":
                    return new BiosVfIntelTurboBoostTech();

                case "biosVfIntelVTForDirectedIO":
                    return new BiosVfIntelVTForDirectedIO();

                case "biosVfIntelVirtualizationTechnology":
                    return new BiosVfIntelVirtualizationTechnology();

                case "biosVfLOMPortOptionROM":
                    return new BiosVfLOMPortOptionROM();

                case "biosVfLegacyUSBSupport":
                    return new BiosVfLegacyUSBSupport();

                case "biosVfLvDIMMSupport":
                    return new BiosVfLvDIMMSupport();

                case "biosVfMMCFGBase":
                    return new BiosVfMMCFGBase();

                case "biosVfMemoryInterleave":
                    return new BiosVfMemoryInterleave();

                case "biosVfMemoryMappedIOAbove4GB":
                    return new BiosVfMemoryMappedIOAbove4GB();

                case "biosVfMirroringMode":
                    return new BiosVfMirroringMode();

                case "biosVfNUMAOptimized":
                    return new BiosVfNUMAOptimized();

                // "biosVfOSBootWatchdogTimer", "biosVfOSBootWatchdogTimerPolicy" and
                // "biosVfOSBootWatchdogTimerTimeout" are three distinct cases, and each returns
                // its own class.
                case "biosVfOSBootWatchdogTimer":
                    return new BiosVfOSBootWatchdogTimer();

                case "biosVfOSBootWatchdogTimerPolicy":
                    return new BiosVfOSBootWatchdogTimerPolicy();

                case "biosVfOSBootWatchdogTimerTimeout":
                    return new BiosVfOSBootWatchdogTimerTimeout();

                case "biosVfOnboardNIC":
                    return new BiosVfOnboardNIC();

                case "biosVfOnboardStorage":
                    return new BiosVfOnboardStorage();

                case "biosVfOnboardStorageSWStack":
                    return new BiosVfOnboardStorageSWStack();

                case "biosVfOutOfBandMgmtPort":
                    return new BiosVfOutOfBandMgmtPort();

                case "biosVfPCIOptionROMs":
                    return new BiosVfPCIOptionROMs();

                case "biosVfPCISlotOptionROMEnable":
                    return new BiosVfPCISlotOptionROMEnable();

                case "biosVfPCIeSSDHotPlugSupport":
                    return new BiosVfPCIeSSDHotPlugSupport();

                case "biosVfPOSTErrorPause":
                    return new BiosVfPOSTErrorPause();

                case "biosVfPStateCoordType":
                    return new BiosVfPStateCoordType();

                case "biosVfPackageCStateLimit":
                    return new BiosVfPackageCStateLimit();

                case "biosVfPatrolScrub":
                    return new BiosVfPatrolScrub();

                case "biosVfPatrolScrubDuration":
                    return new BiosVfPatrolScrubDuration();

                case "biosVfPchUsb30Mode":
                    return new BiosVfPchUsb30Mode();

                case "biosVfPciRomClp":
                    return new BiosVfPciRomClp();

                case "biosVfPowerOnPasswordSupport":
                    return new BiosVfPowerOnPasswordSupport();

                case "biosVfProcessorC1E":
                    return new BiosVfProcessorC1E();

                case "biosVfProcessorC3Report":
                    return new BiosVfProcessorC3Report();

                case "biosVfProcessorC6Report":
                    return new BiosVfProcessorC6Report();

                case "biosVfProcessorCState":
                    return new BiosVfProcessorCState();

                case "biosVfPwrPerfTuning":
                    return new BiosVfPwrPerfTuning();

                case "biosVfQPIConfig":
                    return new BiosVfQPIConfig();

                case "biosVfQpiSnoopMode":
                    return new BiosVfQpiSnoopMode();

                case "biosVfResumeOnACPowerLoss":
                    return new BiosVfResumeOnACPowerLoss();

                case "biosVfSataModeSelect":
                    return new BiosVfSataModeSelect();

                case "biosVfSelectMemoryRASConfiguration":
                    return new BiosVfSelectMemoryRASConfiguration();

                case "biosVfSerialPortAEnable":
                    return new BiosVfSerialPortAEnable();

                case "biosVfSparingMode":
                    return new BiosVfSparingMode();

                case "biosVfSrIov":
                    return new BiosVfSrIov();

                case "biosVfTPMSupport":
                    return new BiosVfTPMSupport();

                // This key is matched as written, and its class keeps the same run of capitals.
                case "biosVfFENVEZOBootOrderRuleControl":
                    return new BiosVfFENVEZOBootOrderRuleControl();

                case "biosVfUSBBootConfig":
                    return new BiosVfUSBBootConfig();

                case "biosVfUSBEmulation":
                    return new BiosVfUSBEmulation();

                case "biosVfUSBPortsConfig":
                    return new BiosVfUSBPortsConfig();

                case "biosVfVgaPriority":
                    return new BiosVfVgaPriority();

                case "biosVfWorkLoadConfig":
                    return new BiosVfWorkLoadConfig();

                // "bmcResetReason" and the later "siocResetReason" share a suffix but are separate
                // cases with separate classes.
                case "bmcResetReason":
                    return new BmcResetReason();

                // "bw" is one of the fourteen short keys whose class carries the Filter suffix,
                // here BwFilter.
                case "bw":
                    return new BwFilter();

                // The certificate-related keys are spread through the switch rather than grouped:
                // "certificateManagement", "currentCertificate", the "download…" and "export…"
                // keys, "ldapCACertificate" and "uploadCertificate". Each is matched on its own,
                // whole string.
                case "certificateManagement":
                    return new CertificateManagement();

                case "chassisPIDCatalog":
                    return new ChassisPIDCatalog();

                case "chassisPowerBudget":
                    return new ChassisPowerBudget();

                case "chassisPowerMonitor":
                    return new ChassisPowerMonitor();

                case "chassisPowerUtilization":
                    return new ChassisPowerUtilization();

                // "commEpIpmiLan" and "commIpmiLan" differ only by "Ep" yet hit different cases.
                // The same holds for "commHttp" and "commHttps", "commSnmp" and "commSnmpTrap",
                // and "commVMedia" and "commVMediaMap".
                case "commEpIpmiLan":
                    return new CommEpIpmiLan();

                case "commHttp":
                    return new CommHttp();

                case "commHttps":
                    return new CommHttps();

                case "commIpmiLan":
                    return new CommIpmiLan();

                case "commKvm":
                    return new CommKvm();

                case "commNtpProvider":
                    return new CommNtpProvider();

                case "commRedfish":
                    return new CommRedfish();

                case "commSavedVMediaMap":
                    return new CommSavedVMediaMap();

                case "commSnmp":
                    return new CommSnmp();

                case "commSnmpTrap":
                    return new CommSnmpTrap();

                case "commSnmpUser":
                    return new CommSnmpUser();

                case "commSsh":
                    return new CommSsh();

                case "commSvcEp":
                    return new CommSvcEp();

                case "commSvcRack":
                    return new CommSvcRack();

                case "commSyslog":
                    return new CommSyslog();

                case "commSyslogClient":
                    return new CommSyslogClient();

                case "commVMedia":
                    return new CommVMedia();

                case "commVMediaMap":
                    return new CommVMediaMap();

                // The compute keys map straight to classes of the same spelling.
                // "computeRackUnitMbTempStats" and "computeServerNodeMbTempStats" are two separate
                // entries, not variants of one.
                case "computeBoard":
                    return new ComputeBoard();

                case "computeMbPowerStats":
                    return new ComputeMbPowerStats();

                case "computeRackUnit":
                    return new ComputeRackUnit();

                case "computeRackUnitMbTempStats":
                    return new ComputeRackUnitMbTempStats();

                case "computeServerNode":
                    return new ComputeServerNode();

                case "computeServerNodeMbTempStats":
                    return new ComputeServerNodeMbTempStats();

                case "computeServerRef":
                    return new ComputeServerRef();

                case "computeSharedIOMbPowerStats":
                    return new ComputeSharedIOMbPowerStats();

                case "computeSharedIOMbTempStats":
                    return new ComputeSharedIOMbTempStats();

                // "configConfMo" and "configConfMos" are separate keys. The plural form builds
                // ConfigConfMos and is not folded into the singular, and the same holds for
                // "failedMo" and "failedMos" below.
                case "configConfMo":
                    return new ConfigConfMo();

                case "configConfMos":
                    return new ConfigConfMos();

                case "configConfig":
                    return new ConfigConfig();

                case "configMap":
                    return new ConfigMap();

                case "configResolveChildren":
                    return new ConfigResolveChildren();

                case "configResolveClass":
                    return new ConfigResolveClass();

                case "configResolveDn":
                    return new ConfigResolveDn();

                case "configResolveParent":
                    return new ConfigResolveParent();

                case "configSet":
                    return new ConfigSet();

                // Each key here again maps to its own capitalized class. A caller who passes
                // "CurrentCertificate", the class name rather than the key, gets the generic
                // fallback.
                case "currentCertificate":
                    return new CurrentCertificate();

                case "customPowerProfile":
                    return new CustomPowerProfile();

                case "downloadClientCertificate":
                    return new DownloadClientCertificate();

                case "downloadClientPrivateKey":
                    return new DownloadClientPrivateKey();

                case "downloadLdapCACertificate":
                    return new DownloadLdapCACertificate();

                case "downloadRootCACertificate":
                    return new DownloadRootCACertificate();

                // "eq" maps to EqFilter. Because the match is exact, "EQ" reaches default and
                // comes back as a ZalveroGenericMo carrying the string "EQ".
                case "eq":
                    return new EqFilter();

                // "equipmentChassisLocatorLed", "equipmentIndicatorLed" and "equipmentLocatorLed"
                // are three separate keys with three separate classes.
                case "equipmentChassis":
                    return new EquipmentChassis();

                case "equipmentChassisLocatorLed":
                    return new EquipmentChassisLocatorLed();

                case "equipmentFan":
                    return new EquipmentFan();

                case "equipmentFanModule":
                    return new EquipmentFanModule();

                case "equipmentIndicatorLed":
                    return new EquipmentIndicatorLed();

                case "equipmentLocatorLed":
                    return new EquipmentLocatorLed();

                case "equipmentPsu":
                    return new EquipmentPsu();

                case "equipmentPsuColdRedundancy":
                    return new EquipmentPsuColdRedundancy();

                case "equipmentPsuFan":
                    return new EquipmentPsuFan();

                case "equipmentSharedIOModule":
                    return new EquipmentSharedIOModule();

                case "equipmentSystemIOController":
                    return new EquipmentSystemIOController();

                case "equipmentTpm":
                    return new EquipmentTpm();

                // "error" builds Error, a class whose name has no shared prefix. Only this exact
                // lowercase key reaches it.
                case "error":
                    return new Error();

                case "eventManagement":
                    return new EventManagement();

                case "eventSubscribe":
                    return new EventSubscribe();

                case "eventUnsubscribe":
                    return new EventUnsubscribe();

                case "exportClientCertificate":
                    return new ExportClientCertificate();

                case "exportClientPrivateKey":
                    return new ExportClientPrivateKey();

                case "exportLdapCACertificate":
                    return new ExportLdapCACertificate();

                case "exportRootCACertificate":
                    return new ExportRootCACertificate();

                // "failedMo" and "failedMos" are distinct keys that map to FailedMo and FailedMos.
                case "failedMo":
                    return new FailedMo();

                case "failedMos":
                    return new FailedMos();

                case "fanPolicy":
                    return new FanPolicy();

                case "faultInst":
                    return new FaultInst();

                // The key "filter" builds FilterFilter: the Filter suffix is added here as for the
                // other short keys, even though the key is already that word.
                case "filter":
                    return new FilterFilter();

                case "firmwareBootDefinition":
                    return new FirmwareBootDefinition();

                case "firmwareBootUnit":
                    return new FirmwareBootUnit();

                case "firmwareRunning":
                    return new FirmwareRunning();

                case "firmwareUpdatable":
                    return new FirmwareUpdatable();

                // "ge", "gt", "le" and "lt" are four distinct two-letter keys, so a single letter
                // decides which Filter-suffixed class comes back.
                case "ge":
                    return new GeFilter();

                case "generateCertificateSigningRequest":
                    return new GenerateCertificateSigningRequest();

                case "generateRandomPassword":
                    return new GenerateRandomPassword();

                case "generatedStorageControllerKeyId":
                    return new GeneratedStorageControllerKeyId();

                case "gt":
                    return new GtFilter();

                // The "huu" keys each map to a class of the same spelling, such as
                // "huuFirmwareUpdater" to HuuFirmwareUpdater. "huuFirmwareCatalog" and
                // "huuFirmwareCatalogComponent" are separate cases.
                case "huuController":
                    return new HuuController();

                case "huuFirmwareCatalog":
                    return new HuuFirmwareCatalog();

                case "huuFirmwareCatalogComponent":
                    return new HuuFirmwareCatalogComponent();

                case "huuFirmwareComponent":
                    return new HuuFirmwareComponent();

                case "huuFirmwareRunning":
                    return new HuuFirmwareRunning();

                case "huuFirmwareUpdateCancel":
                    return new HuuFirmwareUpdateCancel();

                case "huuFirmwareUpdateStatus":
                    return new HuuFirmwareUpdateStatus();

                case "huuFirmwareUpdater":
                    return new HuuFirmwareUpdater();

                case "huuUpdateComponentStatus":
                    return new HuuUpdateComponentStatus();

                // "ioExpander" and "iodController" differ by one letter and reach different cases.
                // The "iod" and "osi" keys further down each name their own start, status and
                // cancel classes.
                case "ioExpander":
                    return new IoExpander();

                case "iodController":
                    return new IodController();

                case "iodSnapshotCancel":
                    return new IodSnapshotCancel();

                case "iodSnapshotStart":
                    return new IodSnapshotStart();

                case "iodSnapshotStatus":
                    return new IodSnapshotStatus();

                case "ipBlocking":
                    return new IpBlocking();

                case "ipFiltering":
                    return new IpFiltering();

                case "kmipManagement":
                    return new KmipManagement();

                case "kmipServer":
                    return new KmipServer();

                case "kmipServerLogin":
                    return new KmipServerLogin();

                // "ldapCACertificate" and "ldapCACertificateManagement" are separate cases. As
                // everywhere in this switch, the whole string must match.
                case "ldapCACertificate":
                    return new LdapCACertificate();

                case "ldapCACertificateManagement":
                    return new LdapCACertificateManagement();

                // "le" builds LeFilter.
                case "le":
                    return new LeFilter();

                // The "lsboot" keys map one to one to classes of the same spelling. "lsbootVMedia"
                // and "lsbootVirtualMedia" are two different keys with two different classes, as
                // are "lsbootLocalStorage", "lsbootPchStorage" and "lsbootStorage".
                case "lsbootBootSecurity":
                    return new LsbootBootSecurity();

                case "lsbootDef":
                    return new LsbootDef();

                case "lsbootDevPrecision":
                    return new LsbootDevPrecision();

                case "lsbootEfi":
                    return new LsbootEfi();

                case "lsbootHdd":
                    return new LsbootHdd();

                case "lsbootIscsi":
                    return new LsbootIscsi();

                case "lsbootLan":
                    return new LsbootLan();

                case "lsbootLocalStorage":
                    return new LsbootLocalStorage();

                case "lsbootNVMe":
                    return new LsbootNVMe();

                case "lsbootPchStorage":
                    return new LsbootPchStorage();

                case "lsbootPxe":
                    return new LsbootPxe();

                case "lsbootSan":
                    return new LsbootSan();

                case "lsbootSd":
                    return new LsbootSd();

                case "lsbootStorage":
                    return new LsbootStorage();

                case "lsbootUefiShell":
                    return new LsbootUefiShell();

                case "lsbootUsb":
                    return new LsbootUsb();

                case "lsbootVMedia":
                    return new LsbootVMedia();

                case "lsbootVirtualMedia":
                    return new LsbootVirtualMedia();

                // "lt" builds LtFilter.
                case "lt":
                    return new LtFilter();

                // "memoryUnit" and "memoryUnitEnvStats" are separate cases, and each returns its
                // own class.
                case "memoryArray":
                    return new MemoryArray();

                case "memoryUnit":
                    return new MemoryUnit();

                case "memoryUnitEnvStats":
                    return new MemoryUnitEnvStats();

                case "mgmtBackup":
                    return new MgmtBackup();

                case "mgmtBackupServer":
                    return new MgmtBackupServer();

                case "mgmtController":
                    return new MgmtController();

                case "mgmtIf":
                    return new MgmtIf();

                case "mgmtImporter":
                    return new MgmtImporter();

                case "mgmtImporterServer":
                    return new MgmtImporterServer();

                case "mgmtInventory":
                    return new MgmtInventory();

                // "ne" builds NeFilter.
                case "ne":
                    return new NeFilter();

                // "networkAdapterEthIf" and "networkAdapterUnit" sit in their own group, apart
                // from the "adaptor…" keys above, and build their own classes.
                case "networkAdapterEthIf":
                    return new NetworkAdapterEthIf();

                case "networkAdapterUnit":
                    return new NetworkAdapterUnit();

                // "not" builds NotFilter.
                case "not":
                    return new NotFilter();

                // "oneTimeBootDevice" and "oneTimePrecisionBootDevice" are distinct keys that give
                // distinct classes.
                case "oneTimeBootDevice":
                    return new OneTimeBootDevice();

                case "oneTimePrecisionBootDevice":
                    return new OneTimePrecisionBootDevice();

                // "or" builds OrFilter.
                case "or":
                    return new OrFilter();

                case "osiCancel":
                    return new OsiCancel();

                case "osiController":
                    return new OsiController();

                case "osiStart":
                    return new OsiStart();

                case "osiStatus":
                    return new OsiStatus();

                // "pair" builds Pair, another class without a shared prefix.
                case "pair":
                    return new Pair();

                case "pciEquipSlot":
                    return new PciEquipSlot();

                // "pidCatalog" and its four "pidCatalog…" extensions below are five separate
                // cases. "chassisPIDCatalog", "activatePIDCatalog" and "uploadPIDCatalog" use the
                // capitalized PID spelling and are separate keys again.
                case "pidCatalog":
                    return new PidCatalog();

                case "pidCatalogCpu":
                    return new PidCatalogCpu();

                case "pidCatalogDimm":
                    return new PidCatalogDimm();

                case "pidCatalogHdd":
                    return new PidCatalogHdd();

                case "pidCatalogPCIAdapter":
                    return new PidCatalogPCIAdapter();

                case "platformEventFilters":
                    return new PlatformEventFilters();

                case "powerBudget":
                    return new PowerBudget();

                case "powerMonitor":
                    return new PowerMonitor();

                case "processorEnvStats":
                    return new ProcessorEnvStats();

                case "processorUnit":
                    return new ProcessorUnit();

                // Each key maps to its class by raising the first letter.
                // "selfEncryptStorageController" builds SelfEncryptStorageController, which is
                // separate from "storageController" below.
                case "selfEncryptStorageController":
                    return new SelfEncryptStorageController();

                case "serverUtilization":
                    return new ServerUtilization();

                case "siocResetReason":
                    return new SiocResetReason();

                case "solIf":
                    return new SolIf();

                case "standardPowerProfile":
                    return new StandardPowerProfile();

                // The "storage" keys form the largest group after "biosVf". "storageController",
                // "storageControllerHealth", "storageControllerNVMe", "storageControllerProps" and
                // "storageControllerSettings" are five separate cases, each with its own class.
                case "storageController":
                    return new StorageController();

                case "storageControllerHealth":
                    return new StorageControllerHealth();

                case "storageControllerNVMe":
                    return new StorageControllerNVMe();

                case "storageControllerProps":
                    return new StorageControllerProps();

                case "storageControllerSettings":
                    return new StorageControllerSettings();

                case "storageEnclosure":
                    return new StorageEnclosure();

                case "storageEnclosureDisk":
                    return new StorageEnclosureDisk();

                case "storageEnclosureDiskFwHelper":
                    return new StorageEnclosureDiskFwHelper();

                case "storageEnclosureDiskSlotEp":
                    return new StorageEnclosureDiskSlotEp();

                case "storageEnclosureDiskSlotZoneHelper":
                    return new StorageEnclosureDiskSlotZoneHelper();

                case "storageFlexFlashController":
                    return new StorageFlexFlashController();

                case "storageFlexFlashControllerProps":
                    return new StorageFlexFlashControllerProps();

                case "storageFlexFlashOperationalProfile":
                    return new StorageFlexFlashOperationalProfile();

                case "storageFlexFlashPhysicalDrive":
                    return new StorageFlexFlashPhysicalDrive();

                case "storageFlexFlashVirtualDrive":
                    return new StorageFlexFlashVirtualDrive();

                case "storageFlexFlashVirtualDriveImageMap":
                    return new StorageFlexFlashVirtualDriveImageMap();

                // "storageLocalDisk", "storageLocalDiskEp", "storageLocalDiskProps",
                // "storageLocalDiskSlotEp" and "storageLocalDiskUsage" are all separate keys.
                // "storageUnusedLocalDisk" further down is another one again.
                case "storageLocalDisk":
                    return new StorageLocalDisk();

                case "storageLocalDiskEp":
                    return new StorageLocalDiskEp();

                case "storageLocalDiskProps":
                    return new StorageLocalDiskProps();

                case "storageLocalDiskSlotEp":
                    return new StorageLocalDiskSlotEp();

                case "storageLocalDiskUsage":
                    return new StorageLocalDiskUsage();

                case "storageOperation":
                    return new StorageOperation();

                case "storageRaidBattery":
                    return new StorageRaidBattery();

                case "storageSasExpander":
                    return new StorageSasExpander();

                case "storageSasUplink":
                    return new StorageSasUplink();

                case "storageUnusedLocalDisk":
                    return new StorageUnusedLocalDisk();

                case "storageVirtualDrive":
                    return new StorageVirtualDrive();

                // Even the longest keys are matched whole. The class name is simply the key with a
                // capital first letter, as in StorageVirtualDriveCreatorUsingUnusedPhysicalDrive.
                case "storageVirtualDriveCreatorUsingUnusedPhysicalDrive":
                    return new StorageVirtualDriveCreatorUsingUnusedPhysicalDrive();

                case "storageVirtualDriveCreatorUsingVirtualDriveGroup":
                    return new StorageVirtualDriveCreatorUsingVirtualDriveGroup();

                case "storageVirtualDriveWithDriveGroupSpace":
                    return new StorageVirtualDriveWithDriveGroupSpace();

                case "suggestedStorageControllerSecurityKey":
                    return new SuggestedStorageControllerSecurityKey();

                // The "sysdebug" keys map straight to classes of the same spelling.
                case "sysdebugMEpLog":
                    return new SysdebugMEpLog();

                case "sysdebugTechSupportExport":
                    return new SysdebugTechSupportExport();

                case "systemIOController":
                    return new SystemIOController();

                case "thermalPowerProfile":
                    return new ThermalPowerProfile();

                // "topRoot" and "topSystem" are two separate keys with two separate classes.
                case "topRoot":
                    return new TopRoot();

                case "topSystem":
                    return new TopSystem();

                // The "upload" keys each build their own class, for example "uploadBiosProfile" to
                // UploadBiosProfile.
                case "uploadBiosProfile":
                    return new UploadBiosProfile();

                case "uploadCertificate":
                    return new UploadCertificate();

                case "uploadPIDCatalog":
                    return new UploadPIDCatalog();

                // "wcard" is the last of the Filter-suffixed keys and builds WcardFilter.
                case "wcard":
                    return new WcardFilter();

                // Every name not listed above ends up here, including null and names that differ
                // from a listed key only by case or whitespace. Instead of throwing, the method
                // returns a ZalveroGenericMo. A caller that needs to know whether the name was
                // listed has to check the runtime type of the result.
                default:
                    // The className is passed on exactly as given. For "fooBar" with the default
                    // argument, this becomes new ZalveroGenericMo("fooBar", null, null,
                    // ModelType.Classic). The two middle arguments are always null from this
                    // method, and this is the only place modelType is used.
                    return new ZalveroGenericMo(className, null, null, modelType);
            }
        }

    }
}
