/*
 * Holds static metadata for a fan module. Thirteen property descriptors cover identity (vendor,
 * model, serial), position (tray and id) and condition (operability, power, presence, thermal and
 * voltage). The static constructor combines them into Meta together with one related class name,
 * EquipmentFan. Most condition properties accept only a fixed list of strings, while Status
 * accepts comma-joined combinations through a pattern.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;

    public class EquipmentFanModuleModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Id is limited to the range 1 to 8. Like Tray, it has Internal access and is placed into
        /// the naming pattern fan-module-[Tray]-[Id].
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] { "1-8" });
        /// <summary>
        /// Model, Serial and Vendor share the numeric pair 0 and 510 and carry free text with no
        /// pattern or value list.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Operability accepts one of these 29 strings, listed alphabetically. A string outside the
        /// list is not among its allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { 
            "accessibility-problem", "auto-upgrade", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", 
            "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", 
            "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"
         }, new string[] { "0-4294967295" });
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Power allows these 11 values; Presence, below, allows 12.
        /// </summary>
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "degraded", "error", "not-supported", "off", "offduty", "offline", "on", "online", "power-save", "test", "unknown" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { 
            "empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown"
         }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern permits up to three entries of removed, created, modified or deleted, each
        /// followed by a comma, and then at most one more entry. Both created,modified and the
        /// empty string fit it.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Thermal and Voltage share the same nine values: three lower levels, three upper levels,
        /// plus ok, not-supported and unknown.
        /// </summary>
        public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The range 1-1 admits only tray 1. Combined with Id from 1 to 8, the naming pattern runs
        /// from fan-module-1-1 to fan-module-1-8.
        /// </summary>
        public static readonly UcsPropertyMeta TrayMeta = new UcsPropertyMeta("Tray", "tray", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] { "1-1" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable" }, new string[] { "0-4294967295" });

        static EquipmentFanModuleModular()
        {
            // The sixth argument names EquipmentFan, in the same slot where the disk slot class
            // passes its children array. The thirteen descriptors in the last array must match the
            // fields above, which are all already set when this body runs.
            Meta = new UcsMoMeta("EquipmentFanModule", "equipmentFanModule", "fan-module-[Tray]-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string[] { "EquipmentFan" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, IdMeta, ModelMeta, OperabilityMeta, PowerMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, ThermalMeta, TrayMeta, VendorMeta, VoltageMeta });
        }
    }
}
