/*
 * Declares static metadata for a managed object class with only three property descriptors. Its
 * class descriptor has a relative name without a placeholder and a long list of child class names.
 * No constructor is declared and no instance state is kept. All four descriptors share one version
 * constant, which differs from the one the profile class uses.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///BIOS Configuration Objects
    /// </summary>
    public class BiosSettingsModular : ZalveroManagedObject
    {
        /// <summary>
        /// Dn and Rn are declared with identical arguments: both are read-write and both pass 0 and
        /// 0xff, where the profile's Name passes 0x1fe.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        /// <summary>
        /// Its value list is the same as the Status descriptors in the other files; only its
        /// version constant differs from the profile class.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[] {"0-4294967295",});

        /// <summary>
        /// The relative name "bios-settings" is fixed and no property is marked Naming, so none of
        /// the instance's own values appear in it. The child array is a plain string list, so a
        /// misspelt class name is not caught at compile time. The property array must keep
        /// referencing fields declared above it, because static initialisers run from top to
        /// bottom.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosSettings", "biosSettings", "bios-settings", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] {"BiosVfASPMSupport","BiosVfAdjacentCacheLinePrefetch","BiosVfAltitude","BiosVfAssertNMIOnPERR","BiosVfAssertNMIOnSERR","BiosVfBootOptionRetry","BiosVfCDNEnable","BiosVfCDNSupport","BiosVfCPUEnergyPerformance","BiosVfCPUFrequencyFloor","BiosVfCPUPerformance","BiosVfCPUPowerManagement","BiosVfCkeLowPolicy","BiosVfCmciEnable","BiosVfConsoleRedirection","BiosVfCoreMultiProcessing","BiosVfDCUPrefetch","BiosVfDRAMClockThrottling","BiosVfDemandScrub","BiosVfDirectCacheAccess","BiosVfDramRefreshRate","BiosVfEnhancedIntelSpeedStepTech","BiosVfExecuteDisableBit","BiosVfExtendedAPIC","BiosVfFRB2Enable","BiosVfHardwarePrefetch","BiosVfIOHResource","BiosVfIntelHyperThreadingTech","BiosVfIntelTurboBoostTech","BiosVfIntelVTForDirectedIO","BiosVfIntelVirtualizationTechnology","BiosVfLOMPortOptionROM","BiosVfLegacyUSBSupport","BiosVfLvDIMMSupport","BiosVfMMCFGBase","BiosVfMemoryInterleave","BiosVfMemoryMappedIOAbove4GB","BiosVfMirroringMode","BiosVfNUMAOptimized","BiosVfOSBootWatchdogTimer","BiosVfOSBootWatchdogTimerPolicy","BiosVfOSBootWatchdogTimerTimeout","BiosVfOnboardNIC","BiosVfOnboardStorage","BiosVfOnboardStorageSWStack","BiosVfOutOfBandMgmtPort","BiosVfPCIOptionROMs","BiosVfPCISlotOptionROMEnable","BiosVfPOSTErrorPause","BiosVfPStateCoordType","BiosVfPackageCStateLimit","BiosVfPatrolScrub","BiosVfPatrolScrubDuration","BiosVfPchUsb30Mode","BiosVfPciRomClp","BiosVfPowerOnPasswordSupport","BiosVfProcessorC1E","BiosVfProcessorC3Report","BiosVfProcessorC6Report","BiosVfProcessorCState","BiosVfPwrPerfTuning","BiosVfQPIConfig","BiosVfQpiSnoopMode","BiosVfSataModeSelect","BiosVfSelectMemoryRASConfiguration","BiosVfSerialPortAEnable","BiosVfSparingMode","BiosVfSrIov","BiosVfTPMSupport","BiosVfFENVEZOBootOrderRuleControl","BiosVfUSBBootConfig","BiosVfUSBEmulation","BiosVfUSBPortsConfig","BiosVfVgaPriority","BiosVfWorkLoadConfig",}, new string[] {"admin","read-only","user",}, new UcsPropertyMeta[] {DnMeta,RnMeta,StatusMeta,});

    }
}
