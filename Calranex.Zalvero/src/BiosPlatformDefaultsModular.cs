/*
 * Declares a managed-object type with no instance data of its own; its schema exists only as
 * static, read-only metadata built once in the static constructor. Three property descriptors (Dn,
 * Rn, Status) are created first. They are then passed, in that order, to the class-level Meta,
 * together with a list of BiosVf-prefixed type names and the roles admin, read-only and user.
 */
using System.Xml.XPath;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosPlatformDefaultsModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Does nothing itself, but creating an instance first runs the static constructor if it
        /// has not yet run, so every Meta field is filled before any object exists.
        /// </summary>
        public BiosPlatformDefaultsModular()
        {
        }

        static BiosPlatformDefaultsModular()
        {
            // Dn and Rn pass 0u and 255u in the two numeric slots that Status leaves null; each
            // descriptor pairs an empty value list with the single range string 0-4294967295,
            // which spans the full uint range.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // Status is checked by a pattern rather than a value list: up to three of removed,
            // created, modified or deleted, each followed by a comma, then at most one more name.
            // For example, "created,modified" matches as one comma group plus a final name, and an
            // empty string satisfies both optional parts.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // Must stay last, because Meta's property array reads DnMeta, RnMeta and StatusMeta,
            // and a static field read before it is assigned is still null; moving this statement
            // up would store nulls in the array.
            Meta = new UcsMoMeta("BiosPlatformDefaults", "biosPlatformDefaults", "bios-defaults", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[]
            {	"BiosVfASPMSupport"
			, 	"BiosVfAdjacentCacheLinePrefetch"
			, 	"BiosVfAltitude"
			, 	"BiosVfAssertNMIOnPERR"
			, 	"BiosVfAssertNMIOnSERR"
			, 	"BiosVfBootOptionRetry"
			, 	"BiosVfCDNEnable"
			, 	"BiosVfCDNSupport"
			, 	"BiosVfCPUEnergyPerformance"
			, 	"BiosVfCPUFrequencyFloor"
			, 	"BiosVfCPUPerformance"
			, 	"BiosVfCPUPowerManagement"
			, 	"BiosVfCkeLowPolicy"
			, 	"BiosVfCmciEnable"
			, 	"BiosVfConsoleRedirection"
			, 	"BiosVfCoreMultiProcessing"
			, 	"BiosVfDCUPrefetch"
			, 	"BiosVfDRAMClockThrottling"
			, 	"BiosVfDemandScrub"
			, 	"BiosVfDirectCacheAccess"
			, 	"BiosVfDramRefreshRate"
			, 	"BiosVfEnhancedIntelSpeedStepTech"
			, 	"BiosVfExecuteDisableBit"
			, 	"BiosVfExtendedAPIC"
			, 	"BiosVfFRB2Enable"
			, 	"BiosVfHardwarePrefetch"
			, 	"BiosVfIOHResource"
			, 	"BiosVfIntelHyperThreadingTech"
			, 	"BiosVfIntelTurboBoostTech"
			, 	"BiosVfIntelVTForDirectedIO"
			, 	"BiosVfIntelVirtualizationTechnology"
			, 	"BiosVfLOMPortOptionROM"
			, 	"BiosVfLegacyUSBSupport"
			, 	"BiosVfLvDIMMSupport"
			, 	"BiosVfMMCFGBase"
			, 	"BiosVfMemoryInterleave"
			, 	"BiosVfMemoryMappedIOAbove4GB"
			, 	"BiosVfMirroringMode"
			, 	"BiosVfNUMAOptimized"
			, 	"BiosVfOSBootWatchdogTimer"
			, 	"BiosVfOSBootWatchdogTimerPolicy"
			, 	"BiosVfOSBootWatchdogTimerTimeout"
			, 	"BiosVfOnboardNIC"
			, 	"BiosVfOnboardStorage"
			, 	"BiosVfOnboardStorageSWStack"
			, 	"BiosVfOutOfBandMgmtPort"
			, 	"BiosVfPCIOptionROMs"
			, 	"BiosVfPCISlotOptionROMEnable"
			, 	"BiosVfPOSTErrorPause"
			, 	"BiosVfPStateCoordType"
			, 	"BiosVfPackageCStateLimit"
			, 	"BiosVfPatrolScrub"
			, 	"BiosVfPatrolScrubDuration"
			, 	"BiosVfPchUsb30Mode"
			, 	"BiosVfPciRomClp"
			, 	"BiosVfPowerOnPasswordSupport"
			, 	"BiosVfProcessorC1E"
			, 	"BiosVfProcessorC3Report"
			, 	"BiosVfProcessorC6Report"
			, 	"BiosVfProcessorCState"
			, 	"BiosVfPwrPerfTuning"
			, 	"BiosVfQPIConfig"
			, 	"BiosVfQpiSnoopMode"
			, 	"BiosVfSataModeSelect"
			, 	"BiosVfSelectMemoryRASConfiguration"
			, 	"BiosVfSerialPortAEnable"
			, 	"BiosVfSparingMode"
			, 	"BiosVfSrIov"
			, 	"BiosVfTPMSupport"
			, 	"BiosVfFENVEZOBootOrderRuleControl"
			, 	"BiosVfUSBBootConfig"
			, 	"BiosVfUSBEmulation"
			, 	"BiosVfUSBPortsConfig"
			, 	"BiosVfVgaPriority"
			, 	"BiosVfWorkLoadConfig"
			}, new string[]
            {	"admin"
			, 	"read-only"
			, 	"user"
			}, new UcsPropertyMeta[]
            {	DnMeta
			, 	RnMeta
			, 	StatusMeta
			});
        }
    }
}
