using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class EquipmentFanModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta ModuleMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta PowerMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ThermalMeta;
        public static readonly UcsPropertyMeta TrayMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        public static readonly UcsPropertyMeta VoltageMeta;

        public static readonly UcsMoMeta Meta;

        public EquipmentFanModular()
        {
        }

        /// <summary>
        /// Order matters here: every property field is assigned before Meta, which captures them
        /// all in its array. A static readonly field read before its assignment would still be
        /// null.
        /// </summary>
        static EquipmentFanModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new[] {"0-4294967295"});
            // Id is the only Naming property and is limited to 1 through 8. Filling [Id] in
            // "fan-[Id]" gives names from "fan-1" to "fan-8"; for Id 3, the name is "fan-3".
            IdMeta = new UcsPropertyMeta("Id", "id", typeof (uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new[] {"1-8"});
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new[] {"0-4294967295"});
            // Module and Tray share Id's range of 1 to 8, but they are ReadOnly, not Naming, so
            // neither appears in the rn.
            ModuleMeta = new UcsPropertyMeta("Module", "module", typeof (uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"1-8"});
            // Operability has the largest value list in this file, twenty-nine states from
            // accessibility-problem to voltage-problem.
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"accessibility-problem", "auto-upgrade", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"}, new[] {"0-4294967295"});
            PowerMeta = new UcsPropertyMeta("Power", "power", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"degraded", "error", "not-supported", "off", "offduty", "offline", "on", "online", "power-save", "test", "unknown"}, new[] {"0-4294967295"});
            // Presence holds the same twelve states as on the compute board, from empty to
            // unknown.
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown"}, new[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new[] {"0-4294967295"});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new[] {"0-4294967295"});
            // Status takes a comma-separated list of at most four of removed, created, modified
            // and deleted, such as "created,modified,deleted". With no allowed-value list, the
            // pattern is the only format constraint given.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new[] {"0-4294967295"});
            // Thermal and Voltage use the same nine levels, which include ok, not-supported and
            // unknown between the lower and upper thresholds.
            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new[] {"0-4294967295"});
            TrayMeta = new UcsPropertyMeta("Tray", "tray", typeof (uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] {"1-8"});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new[] {"0-4294967295"});
            VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof (string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new[] {"0-4294967295"});

            // The property array lists all fourteen fields in alphabetical order of name.
            // FaultInst is the single child class, against the twelve child classes listed for the
            // compute board.
            Meta = new UcsMoMeta("EquipmentFan", "equipmentFan", "fan-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new[] {"FaultInst"}, new[] {"admin","read-only","user"}, new[] { DnMeta, IdMeta, ModelMeta, ModuleMeta, OperabilityMeta, PowerMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, ThermalMeta, TrayMeta, VendorMeta, VoltageMeta });
        }
    }
}
