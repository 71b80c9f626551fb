/*
 * Defines read-only metadata for a power supply unit record, made up of sixteen property
 * descriptors and one class descriptor. All of them are static fields that the static constructor
 * fills once. Every property except Id is marked ReadOnly, and the class descriptor itself is
 * ReadOnly, so the schema describes values that are reported rather than set. Id carries
 * AccessType.Naming and is the name inside the psu-[Id] pattern that Meta receives. Most
 * descriptors use Version2013e, while Pid alone uses Version301c. The instance constructor is
 * empty.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class EquipmentPsuModular : ZalveroManagedObject
    {
        public EquipmentPsuModular()
        {
        } // EquipmentPsuModular

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FwVersionMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta InputMeta;
        public static readonly UcsPropertyMeta MaxOutputMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta PidMeta;
        public static readonly UcsPropertyMeta PowerMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ThermalMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        public static readonly UcsPropertyMeta VoltageMeta;

        public static readonly UcsMoMeta Meta;

        static EquipmentPsuModular()
        {
            // Dn and Rn share the bounds 0 and 255, while free-text properties such as FwVersion,
            // Model, Serial and Vendor use 0 and 510.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            FwVersionMeta = new UcsPropertyMeta("FwVersion", "fwVersion", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            // Id is a uint limited by its range string to 1-4, unlike the full uint span
            // 0-4294967295 given to every other property of this class.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "1-4" });
            InputMeta = new UcsPropertyMeta("Input", "input", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            MaxOutputMeta = new UcsPropertyMeta("MaxOutput", "maxOutput", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            // Operability, Power and Presence each take one word from a fixed list. Operability's
            // list is the longest, with twenty-nine entries running from accessibility-problem to
            // voltage-problem.
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "accessibility-problem", "auto-upgrade", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem" }, new string[] { @"0-4294967295" });
            PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "degraded", "error", "not-supported", "off", "offduty", "offline", "on", "online", "power-save", "test", "unknown" }, new string[] { @"0-4294967295" });
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown" }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            // Status is the only property in this class given a pattern instead of a value list.
            // The pattern allows up to three words each followed by a comma, then at most one more
            // word, all drawn from removed, created, modified and deleted. So created,modified
            // fits, as does a single deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
            // Thermal and Voltage use the same nine-entry list: three lower and three upper levels
            // (critical, non-critical, non-recoverable), plus ok, not-supported and unknown.
            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable" }, new string[] { @"0-4294967295" });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
            VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable" }, new string[] { @"0-4294967295" });

            // Meta lists FaultInst in its first string array and admin, read-only and user in its
            // second. Its descriptor array follows the alphabetical order of the fields, so each
            // field must be assigned above this line, or a null would enter the array.
            Meta = new UcsMoMeta("EquipmentPsu", "equipmentPsu", "psu-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, FwVersionMeta, IdMeta, InputMeta, MaxOutputMeta, ModelMeta, OperabilityMeta, PidMeta, PowerMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, ThermalMeta, VendorMeta, VoltageMeta });
        } // cctor

    } // EquipmentPsuModular

}
