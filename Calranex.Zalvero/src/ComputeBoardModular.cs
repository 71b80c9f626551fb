using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class ComputeBoardModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OperPowerMeta;
        public static readonly UcsPropertyMeta PerfMeta;
        public static readonly UcsPropertyMeta PowerMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsMoMeta Meta;

        public ComputeBoardModular()
        {
        }

        /// <summary>
        /// Each descriptor passes a display name, a wire name, a value type, the version tag, an
        /// access kind, two optional bounds, a pattern, a list of allowed values and a range. The
        /// range "0-4294967295" spans all of uint, whose top is 2^32 − 1.
        /// </summary>
        static ComputeBoardModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new[] {"0-4294967295"});
            // Id is a uint and plain ReadOnly, not Naming, because the rn "board" in Meta has no
            // [Id] slot.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof (uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"0-4294967295"});
            // Model, Serial and Vendor take the bound pair 0 and 510, rather than the 0 and 255
            // used for Dn and Rn.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new[] {"0-4294967295"});
            // OperPower and Power share the same eleven power states, from degraded to unknown.
            // Perf instead uses nine threshold levels, running from lower-non-recoverable to
            // upper-non-recoverable.
            OperPowerMeta = new UcsPropertyMeta("OperPower", "operPower", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"degraded", "error", "not-supported", "off", "offduty", "offline", "on", "online", "power-save", "test", "unknown"}, new[] {"0-4294967295"});
            PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new[] {"0-4294967295"});
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"degraded", "error", "not-supported", "off", "offduty", "offline", "on", "online", "power-save", "test", "unknown"}, new[] {"0-4294967295"});
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown"}, new[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new[] {"0-4294967295"});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new[] {"0-4294967295"});
            // Status has no value list, only a pattern: up to three of removed, created, modified
            // or deleted, each followed by a comma, then at most one more word. So
            // "created,modified" fits. The pattern on its own also matches an empty string.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] {"0-4294967295"});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new[] {"0-4294967295"});

            // The rn "board" is fixed text with no placeholder. The second array names twelve
            // child classes, and the last array holds every property field above, each already
            // assigned by this point.
            Meta = new UcsMoMeta("ComputeBoard", "computeBoard", "board", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new[] {"BiosVfResumeOnACPowerLoss","ComputeMbPowerStats","ComputeServerNodeMbTempStats","EquipmentTpm","FaultInst","MemoryArray","PidCatalog","ProcessorUnit","StorageController","StorageControllerNVMe","StorageFlexFlashController","StorageLocalDiskSlotEp"}, new[] {"admin","read-only","user"}, new[] { DnMeta, IdMeta, ModelMeta, OperPowerMeta, PerfMeta, PowerMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, VendorMeta });
        }
    }
}
