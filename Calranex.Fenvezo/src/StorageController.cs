/*
 * Models one storage controller as a managed object that is read from and written to an XML
 * element named storageController. String constants and UcsPropertyMeta entries list each
 * attribute's tokens, list patterns and range strings, and the UcsMoMeta entry ties them to the
 * naming pattern, the child class names and the access privileges. LoadFromXml copies attributes
 * straight into private fields, sends unknown or unparsable attributes to xtraProperty, and builds
 * a child object through ClassFactory for each nested element. The five settable properties set
 * bits in dirtyMask0, and WriteXml reads those bits so that Dirty mode emits only changed writable
 * attributes while All mode emits every attribute. MakeRn builds the relative name from the two
 * naming keys, type and id.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;




namespace Calranex.Fenvezo
{
    public class StorageController : FenvezoManagedObject
    {
        /// <summary>
        /// Tokens for the writable adminAction attribute, matching the six-entry list in
        /// AdminActionMeta. The AdminAction setter stores any string unchanged, so nothing in this
        /// class rejects a value outside this list before WriteXml sends it.
        /// </summary>
        public const string ADMIN_ACTION_CLEAR_BOOT_CONFIGURATION = "clear-boot-configuration";
        public const string ADMIN_ACTION_CLEAR_FOREIGN_CONFIGURATION = "clear-foreign-configuration";
        public const string ADMIN_ACTION_IMPORT_FOREIGN_CONFIGURATION = "import-foreign-configuration";
        public const string ADMIN_ACTION_SKIP_INITIAL_CONFIG = "skip-initial-config";
        public const string ADMIN_ACTION_UNPIN_CACHE_ALL = "unpin-cache-all";
        public const string ADMIN_ACTION_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Tokens for adminActionTrigger. The action and its trigger are separate attributes with
        /// separate dirty bits, so a Dirty-mode write carries only the ones whose setters actually
        /// ran since the mask was last set.
        /// </summary>
        public const string ADMIN_ACTION_TRIGGER_CANCELED = "canceled";
        public const string ADMIN_ACTION_TRIGGER_IDLE = "idle";
        public const string ADMIN_ACTION_TRIGGER_TRIGGERED = "triggered";
        /// <summary>
        /// Config state tokens. Unlike the rest, CONFIG_STATE_N_A contains a slash and upper-case
        /// letters, so it has to be compared exactly as written.
        /// </summary>
        public const string CONFIG_STATE_N_A = "N/A";
        public const string CONFIG_STATE_APPLIED = "applied";
        public const string CONFIG_STATE_APPLY_FAILED = "apply-failed";
        public const string CONFIG_STATE_APPLYING = "applying";
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        public const string CONFIG_STATE_NOT_IN_USE = "not-in-use";
        public const string CONFIG_STATE_ORPHANED = "orphaned";
        public const string CONFIG_STATE_UNKNOWN = "unknown";
        /// <summary>
        /// Several groups here share the literal "unknown", so CONTROLLER_STATUS_UNKNOWN,
        /// OPER_STATE_UNKNOWN, MODE_UNKNOWN and the others compare equal as strings, and a match on
        /// one says nothing about which attribute the value came from.
        /// </summary>
        public const string CONTROLLER_STATUS_DEGRADED = "degraded";
        public const string CONTROLLER_STATUS_FAILED = "failed";
        public const string CONTROLLER_STATUS_OPTIMAL = "optimal";
        public const string CONTROLLER_STATUS_UNKNOWN = "unknown";
        public const string CONTROLLER_STATUS_UNRESPONSIVE = "unresponsive";
        /// <summary>
        /// These tokens are camel-case ("notSupported"), while groups such as PRESENCE, PERF and
        /// THERMAL use the hyphenated "not-supported". A value read from faultMonitoring therefore
        /// never equals PRESENCE_NOT_SUPPORTED.
        /// </summary>
        public const string FAULT_MONITORING_NOT_SUPPORTED = "notSupported";
        public const string FAULT_MONITORING_SUPPORTED = "supported";
        /// <summary>
        /// IdCountMeta lists only these two tokens plus a range string. The IdCount property
        /// returns the raw attribute text, so a caller may get either a token or digits.
        /// </summary>
        public const string ID_COUNT_MIN = "min";
        public const string ID_COUNT_UNKNOWN = "unknown";
        /// <summary>
        /// Lifecycle tokens for the read-only lc attribute. They are listed in LcMeta in the same
        /// alphabetical order as the constants.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";
        /// <summary>
        /// Mode tokens are upper case except MODE_UNKNOWN. C# string equality is ordinal and
        /// case-sensitive, so a value of "raid" would not match MODE_RAID.
        /// </summary>
        public const string MODE_AHCI = "AHCI";
        public const string MODE_HBA = "HBA";
        public const string MODE_NVME = "NVME";
        public const string MODE_PHBA = "PHBA";
        public const string MODE_PRAID = "PRAID";
        public const string MODE_RAID = "RAID";
        public const string MODE_SWRAID = "SWRAID";
        public const string MODE_XSDS = "XSDS";
        public const string MODE_UNKNOWN = "unknown";
        public const string ON_BOARD_MEMORY_PRESENT_NO = "no";
        public const string ON_BOARD_MEMORY_PRESENT_UNKNOWN = "unknown";
        public const string ON_BOARD_MEMORY_PRESENT_YES = "yes";
        /// <summary>
        /// This is the only token listed for onBoardMemorySize. OnBoardMemorySizeMeta pairs it with
        /// a range string reaching the UInt64 maximum, so the attribute text is either this token
        /// or a number, and the property hands it back as text in both cases.
        /// </summary>
        public const string ON_BOARD_MEMORY_SIZE_UNKNOWN = "unknown";
        /// <summary>
        /// OobControllerIdMeta lists this single token next to a UInt32 range string, so the
        /// attribute holds either this token or digits.
        /// </summary>
        public const string OOB_CONTROLLER_ID_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// Two spellings exist for each truth value. A caller testing whether the interface is
        /// supported has to accept both "true" and "yes", and test for both "false" and "no" on the
        /// other side.
        /// </summary>
        public const string OOB_INTERFACE_SUPPORTED_FALSE = "false";
        public const string OOB_INTERFACE_SUPPORTED_NO = "no";
        public const string OOB_INTERFACE_SUPPORTED_TRUE = "true";
        public const string OOB_INTERFACE_SUPPORTED_YES = "yes";
        /// <summary>
        /// The OPER_STATE and OPERABILITY groups hold the same 31 strings, and OperStateMeta and
        /// OperabilityMeta list the same 31 tokens, so a constant from either group can be compared
        /// with either property.
        /// </summary>
        public const string OPER_STATE_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPER_STATE_AUTO_UPGRADE = "auto-upgrade";
        public const string OPER_STATE_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPER_STATE_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPER_STATE_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPER_STATE_CONFIG = "config";
        public const string OPER_STATE_DECOMISSIONING = "decomissioning";
        public const string OPER_STATE_DEGRADED = "degraded";
        public const string OPER_STATE_DISABLED = "disabled";
        public const string OPER_STATE_DISCOVERY = "discovery";
        public const string OPER_STATE_DISCOVERY_FAILED = "discovery-failed";
        public const string OPER_STATE_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPER_STATE_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPER_STATE_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPER_STATE_IDENTIFY = "identify";
        public const string OPER_STATE_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPER_STATE_INOPERABLE = "inoperable";
        public const string OPER_STATE_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPER_STATE_MALFORMED_FRU = "malformed-fru";
        public const string OPER_STATE_NOT_SUPPORTED = "not-supported";
        public const string OPER_STATE_OPERABLE = "operable";
        public const string OPER_STATE_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPER_STATE_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPER_STATE_POST_FAILURE = "post-failure";
        public const string OPER_STATE_POWER_PROBLEM = "power-problem";
        public const string OPER_STATE_POWERED_OFF = "powered-off";
        public const string OPER_STATE_REMOVED = "removed";
        public const string OPER_STATE_THERMAL_PROBLEM = "thermal-problem";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPER_STATE_VOLTAGE_PROBLEM = "voltage-problem";
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
        public const string OPERABILITY_BACKPLANE_PORT_PROBLEM = "backplane-port-problem";
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPERABILITY_CONFIG = "config";
        public const string OPERABILITY_DECOMISSIONING = "decomissioning";
        public const string OPERABILITY_DEGRADED = "degraded";
        public const string OPERABILITY_DISABLED = "disabled";
        public const string OPERABILITY_DISCOVERY = "discovery";
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed";
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPERABILITY_IDENTIFY = "identify";
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_LINK_ACTIVATE_BLOCKED = "link-activate-blocked";
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru";
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPERABILITY_POST_FAILURE = "post-failure";
        public const string OPERABILITY_POWER_PROBLEM = "power-problem";
        public const string OPERABILITY_POWERED_OFF = "powered-off";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";
        /// <summary>
        /// Tokens for opromBootStatus. PINNED_CACHE_STATUS uses the same three strings, so the two
        /// groups are interchangeable as literals even though they describe different attributes.
        /// </summary>
        public const string OPROM_BOOT_STATUS_DISABLED = "disabled";
        public const string OPROM_BOOT_STATUS_ENABLED = "enabled";
        public const string OPROM_BOOT_STATUS_UNKNOWN = "unknown";
        /// <summary>
        /// The PERF, THERMAL and VOLTAGE groups share the same nine threshold tokens, which have a
        /// lower and an upper side of non-critical, critical and non-recoverable, plus ok, unknown
        /// and not-supported.
        /// </summary>
        public const string PERF_LOWER_CRITICAL = "lower-critical";
        public const string PERF_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string PERF_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string PERF_NOT_SUPPORTED = "not-supported";
        public const string PERF_OK = "ok";
        public const string PERF_UNKNOWN = "unknown";
        public const string PERF_UPPER_CRITICAL = "upper-critical";
        public const string PERF_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string PERF_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        public const string PINNED_CACHE_STATUS_DISABLED = "disabled";
        public const string PINNED_CACHE_STATUS_ENABLED = "enabled";
        public const string PINNED_CACHE_STATUS_UNKNOWN = "unknown";
        /// <summary>
        /// The power attribute accepts thirteen tokens. "ok", "on" and "online" are distinct
        /// strings, so a check for a powered state has to name each one it means.
        /// </summary>
        public const string POWER_DEGRADED = "degraded";
        public const string POWER_ERROR = "error";
        public const string POWER_FAILED = "failed";
        public const string POWER_NOT_SUPPORTED = "not-supported";
        public const string POWER_OFF = "off";
        public const string POWER_OFFDUTY = "offduty";
        public const string POWER_OFFLINE = "offline";
        public const string POWER_OK = "ok";
        public const string POWER_ON = "on";
        public const string POWER_ONLINE = "online";
        public const string POWER_POWER_SAVE = "power-save";
        public const string POWER_TEST = "test";
        public const string POWER_UNKNOWN = "unknown";
        /// <summary>
        /// There are twenty-one presence tokens, and many begin with "equipped". An equality test
        /// against PRESENCE_EQUIPPED leaves out every "equipped-..." variant such as
        /// PRESENCE_EQUIPPED_DISC_ERROR.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_DEPRECATED = "equipped-deprecated";
        public const string PRESENCE_EQUIPPED_DISC_ERROR = "equipped-disc-error";
        public const string PRESENCE_EQUIPPED_DISC_IN_PROGRESS = "equipped-disc-in-progress";
        public const string PRESENCE_EQUIPPED_DISC_NOT_STARTED = "equipped-disc-not-started";
        public const string PRESENCE_EQUIPPED_DISC_UNKNOWN = "equipped-disc-unknown";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_SLAVE = "equipped-slave";
        public const string PRESENCE_EQUIPPED_UNSUPPORTED = "equipped-unsupported";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISMATCH_SLAVE = "mismatch-slave";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_MISSING_SLAVE = "missing-slave";
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";
        /// <summary>
        /// RebuildRateMeta pairs these two tokens with the range string "0-101", so rebuildRate may
        /// be a token or a number inside that span.
        /// </summary>
        public const string REBUILD_RATE_NOT_APPLICABLE = "not-applicable";
        public const string REBUILD_RATE_UNKNOWN = "unknown";
        /// <summary>
        /// SubOemIdMeta pairs this token with the range string "0-255".
        /// </summary>
        public const string SUB_OEM_ID_UNKNOWN = "unknown";
        public const string THERMAL_LOWER_CRITICAL = "lower-critical";
        public const string THERMAL_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string THERMAL_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string THERMAL_NOT_SUPPORTED = "not-supported";
        public const string THERMAL_OK = "ok";
        public const string THERMAL_UNKNOWN = "unknown";
        public const string THERMAL_UPPER_CRITICAL = "upper-critical";
        public const string THERMAL_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string THERMAL_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        /// <summary>
        /// Type is a naming key. Its value goes directly into the relative name, so TYPE_SAS with
        /// id 3 yields "storage-SAS-3" through MakeRn.
        /// </summary>
        public const string TYPE_FLASH = "FLASH";
        public const string TYPE_HBA = "HBA";
        public const string TYPE_NVME = "NVME";
        public const string TYPE_PCH = "PCH";
        public const string TYPE_PT = "PT";
        public const string TYPE_SAS = "SAS";
        public const string TYPE_SATA = "SATA";
        public const string TYPE_SD = "SD";
        public const string TYPE_EXTERNAL = "external";
        public const string TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// Voltage thresholds use the same strings as the PERF and THERMAL groups.
        /// </summary>
        public const string VOLTAGE_LOWER_CRITICAL = "lower-critical";
        public const string VOLTAGE_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string VOLTAGE_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string VOLTAGE_NOT_SUPPORTED = "not-supported";
        public const string VOLTAGE_OK = "ok";
        public const string VOLTAGE_UNKNOWN = "unknown";
        public const string VOLTAGE_UPPER_CRITICAL = "upper-critical";
        public const string VOLTAGE_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string VOLTAGE_UPPER_NON_RECOVERABLE = "upper-non-recoverable";

        /// <summary>
        /// The entry pairs the property name with its XML attribute name and the CLR type, marks
        /// the property ReadWrite, and lists the six accepted tokens plus a UInt32 range string.
        /// The token list matches the ADMIN_ACTION constants one for one.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"clear-boot-configuration", "clear-foreign-configuration", "import-foreign-configuration", "skip-initial-config", "unpin-cache-all", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// AdminActionTrigger is ReadWrite like AdminAction, and its three tokens match the
        /// ADMIN_ACTION_TRIGGER constants.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionTriggerMeta = new UcsPropertyMeta("AdminActionTrigger", "adminActionTrigger", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"canceled", "idle", "triggered"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ConfigState is ReadOnly. Its eight tokens match the CONFIG_STATE constants, and the
        /// class gives the property no setter.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"N/A", "applied", "apply-failed", "applying", "not-applied", "not-in-use", "orphaned", "unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// This entry has no token list, only a pattern. The pattern allows up to 20
        /// comma-terminated tokens followed by one optional token, so at most 21 operations fit.
        /// For example "get-suboem,set-suboem" is one repeated group plus the final token.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerOpsMeta = new UcsPropertyMeta("ControllerOps", "controllerOps", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|get-phy-errors|ctlr-shutdown|set-suboem|get-foreign-configuration|no-ops-supported|clear-all-config|get-pinned-list|set-factory-defaults|clear-foreign-configuration|modify|update-boot-drive|unpin-cache|get-time-secs|import-foreign-configuration|clear-boot-drive|ctlr-lock-operation|set-time-secs|get-suboem|get-tty-log),){0,20}(defaultValue|unknown|get-phy-errors|ctlr-shutdown|set-suboem|get-foreign-configuration|no-ops-supported|clear-all-config|get-pinned-list|set-factory-defaults|clear-foreign-configuration|modify|update-boot-drive|unpin-cache|get-time-secs|import-foreign-configuration|clear-boot-drive|ctlr-lock-operation|set-time-secs|get-suboem|get-tty-log){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"degraded", "failed", "optimal", "unknown", "unresponsive"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same pattern shape with a repeat of {0,19} allows at most 20 comma-separated sizes,
        /// for example "64KB,128KB,256KB". SupportedStripSizesMeta uses the identical pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DefaultStripSizeMeta = new UcsPropertyMeta("DefaultStripSize", "defaultStripSize", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|not-applicable|8KB|16KB|32KB|64KB|128KB|256KB|512KB|1MB|2MB|4MB|8MB|16MB|32MB|64MB|128MB|256MB|512MB),){0,19}(defaultValue|unknown|not-applicable|8KB|16KB|32KB|64KB|128KB|256KB|512KB|1MB|2MB|4MB|8MB|16MB|32MB|64MB|128MB|256MB|512MB){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DeviceRaidSupportMeta = new UcsPropertyMeta("DeviceRaidSupport", "deviceRaidSupport", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The group repeats at most 27 times before the optional final token, so the list holds up
        /// to 28 disk operation names.
        /// </summary>
        public static readonly UcsPropertyMeta DiskOpsMeta = new UcsPropertyMeta("DiskOps", "diskOps", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|clear-secure-foreign-config-drive|set-rebuild-status|clear-foreign-configuration|cancel-rebuild|make-offline|make-ghsp|no-ops-supported|get-phy-errors|set-copyback-status|set-state|get-pd-progress|prepare-to-remove|make-dhsp|remove|enable-security-on-jbod|set-boot-drive|get-foreign-configuration|undo-prepare-to-remove|remove-hsp|locate-start|clear-secure-drive|update-lrop-status|import-foreign-configuration|start-rebuild|make-online|locate-stop),){0,27}(defaultValue|unknown|clear-secure-foreign-config-drive|set-rebuild-status|clear-foreign-configuration|cancel-rebuild|make-offline|make-ghsp|no-ops-supported|get-phy-errors|set-copyback-status|set-state|get-pd-progress|prepare-to-remove|make-dhsp|remove|enable-security-on-jbod|set-boot-drive|get-foreign-configuration|undo-prepare-to-remove|remove-hsp|locate-start|clear-secure-drive|update-lrop-status|import-foreign-configuration|start-rebuild|make-online|locate-stop){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta FaultMonitoringMeta = new UcsPropertyMeta("FaultMonitoring", "faultMonitoring", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"notSupported", "supported"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta HwRevisionMeta = new UcsPropertyMeta("HwRevision", "hwRevision", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is typed uint, uses AccessType.Create and carries the range string "1-64". Id and
        /// Type are the only Create-access properties, and both appear in the naming pattern of
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"1-64"});
        public static readonly UcsPropertyMeta IdCountMeta = new UcsPropertyMeta("IdCount", "idCount", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"min", "unknown"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"allocated", "available", "deallocated", "repurposed"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LocationDnMeta = new UcsPropertyMeta("LocationDn", "locationDn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"AHCI", "HBA", "NVME", "PHBA", "PRAID", "RAID", "SWRAID", "XSDS", "unknown"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OnBoardMemoryPresentMeta = new UcsPropertyMeta("OnBoardMemoryPresent", "onBoardMemoryPresent", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "unknown", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// This range string reaches the UInt64 maximum, while almost every other entry uses the
        /// UInt32 maximum. The value is still stored and returned as a string.
        /// </summary>
        public static readonly UcsPropertyMeta OnBoardMemorySizeMeta = new UcsPropertyMeta("OnBoardMemorySize", "onBoardMemorySize", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unknown"}, new string[] {"0-18446744073709551615"});
        public static readonly UcsPropertyMeta OobControllerIdMeta = new UcsPropertyMeta("OobControllerId", "oobControllerId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"not-applicable"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OobInterfaceSupportedMeta = new UcsPropertyMeta("OobInterfaceSupported", "oobInterfaceSupported", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows 0 to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Quote marks, angle brackets, the equals sign and the backslash are not in
        /// the class.
        /// </summary>
        public static readonly UcsPropertyMeta OperQualifierReasonMeta = new UcsPropertyMeta("OperQualifierReason", "operQualifierReason", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "link-activate-blocked", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta OpromBootStatusMeta = new UcsPropertyMeta("OpromBootStatus", "opromBootStatus", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled", "unknown"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PartNumberMeta = new UcsPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PciAddrMeta = new UcsPropertyMeta("PciAddr", "pciAddr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PciSlotRawNameMeta = new UcsPropertyMeta("PciSlotRawName", "pciSlotRawName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PinnedCacheStatusMeta = new UcsPropertyMeta("PinnedCacheStatus", "pinnedCacheStatus", typeof(string), _VersionMeta.Version252a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled", "unknown"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"degraded", "error", "failed", "not-supported", "off", "offduty", "offline", "ok", "on", "online", "power-save", "test", "unknown"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"empty", "equipped", "equipped-deprecated", "equipped-disc-error", "equipped-disc-in-progress", "equipped-disc-not-started", "equipped-disc-unknown", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The group repeats at most five times before the optional final token, so up to six
        /// battery operation names fit, for example "enable-learn,start-learn-cycle".
        /// </summary>
        public static readonly UcsPropertyMeta RaidBatteryOpsMeta = new UcsPropertyMeta("RaidBatteryOps", "raidBatteryOps", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|no-ops-supported|disable-learn|enable-learn|start-learn-cycle),){0,5}(defaultValue|unknown|no-ops-supported|disable-learn|enable-learn|start-learn-cycle){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RaidSupportMeta = new UcsPropertyMeta("RaidSupport", "raidSupport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RebuildRateMeta = new UcsPropertyMeta("RebuildRate", "rebuildRate", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"not-applicable", "unknown"}, new string[] {"0-101"});
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The list holds up to five of none, del, mod, addchild and cascade, comma-separated. Sacl
        /// is ReadOnly and is written only in All mode.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is ReadWrite. The pattern allows up to four comma-separated tokens from removed,
        /// created, modified and deleted, for example "created,modified". WriteXml gates the
        /// inherited status field on dirty bit 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SubOemIdMeta = new UcsPropertyMeta("SubOemId", "subOemId", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unknown"}, new string[] {"0-255"});
        public static readonly UcsPropertyMeta SupportedStripSizesMeta = new UcsPropertyMeta("SupportedStripSizes", "supportedStripSizes", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|not-applicable|8KB|16KB|32KB|64KB|128KB|256KB|512KB|1MB|2MB|4MB|8MB|16MB|32MB|64MB|128MB|256MB|512MB),){0,19}(defaultValue|unknown|not-applicable|8KB|16KB|32KB|64KB|128KB|256KB|512KB|1MB|2MB|4MB|8MB|16MB|32MB|64MB|128MB|256MB|512MB){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Type uses Create access like Id. Its ten tokens match the TYPE constants, including the
        /// lower-case "external" and "unknown".
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {"FLASH", "HBA", "NVME", "PCH", "PT", "SAS", "SATA", "SD", "external", "unknown"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VariantTypeMeta = new UcsPropertyMeta("VariantType", "variantType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VidMeta = new UcsPropertyMeta("Vid", "vid", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The group repeats at most 30 times before the optional final token, allowing up to 31
        /// virtual drive operation names.
        /// </summary>
        public static readonly UcsPropertyMeta VirtualDriveOpsMeta = new UcsPropertyMeta("VirtualDriveOps", "virtualDriveOps", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|set-changed|clear-transport-ready|set-cc-status|get-maxsize|get-reconstruction-info|cancel-initialization|delete-operation|no-ops-supported|get-disk-group|unpin-cache-op|update-lrop-status|get-ld-progress|start-check-consistency|modify-operation|deleted|set-reconstruction-status|secure-drive-group|set-hidden-op|start-patrol-read|cancel-check-consistency|set-boot-drive-operation|create-operation|set-initialization-status|set-transport-ready|clear-hidden-op|stop-patrol-read|start-reconstruction|start-initialization|carve-operation),){0,30}(defaultValue|unknown|set-changed|clear-transport-ready|set-cc-status|get-maxsize|get-reconstruction-info|cancel-initialization|delete-operation|no-ops-supported|get-disk-group|unpin-cache-op|update-lrop-status|get-ld-progress|start-check-consistency|modify-operation|deleted|set-reconstruction-status|secure-drive-group|set-hidden-op|start-patrol-read|cancel-check-consistency|set-boot-drive-operation|create-operation|set-initialization-status|set-transport-ready|clear-hidden-op|stop-patrol-read|start-reconstruction|start-initialization|carve-operation){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Joins the class name, the XML element name used by the default WriteXml overload, the
        /// naming pattern that MakeRn fills, 19 child class names, five privileges and all 50
        /// property entries above. childAction has a field and a dirty bit but no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageController", "storageController", "storage-[Type]-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultInst", "FirmwareBootDefinition", "FirmwareRunning", "LstorageControllerDef", "MgmtController", "StorageDrive", "StorageEmbeddedStorage", "StorageEnclosure", "StorageLocalDisk", "StorageLocalDiskConfigDef", "StorageLocalDiskEp", "StorageLocalLun", "StorageMezzFlashLife", "StorageNvmeStats", "StorageOnboardDevice", "StorageOperation", "StorageRaidBattery", "StorageVirtualDrive", "StorageVirtualDriveEp"}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-storage"}, new UcsPropertyMeta[] {AdminActionMeta, AdminActionTriggerMeta, ConfigStateMeta, ControllerOpsMeta, ControllerStatusMeta, DefaultStripSizeMeta, DeviceRaidSupportMeta, DiskOpsMeta, DnMeta, FaultMonitoringMeta, HwRevisionMeta, IdMeta, IdCountMeta, LcMeta, LocationDnMeta, ModeMeta, ModelMeta, OnBoardMemoryPresentMeta, OnBoardMemorySizeMeta, OobControllerIdMeta, OobInterfaceSupportedMeta, OperQualifierReasonMeta, OperStateMeta, OperabilityMeta, OpromBootStatusMeta, PartNumberMeta, PciAddrMeta, PciSlotMeta, PciSlotRawNameMeta, PerfMeta, PinnedCacheStatusMeta, PowerMeta, PresenceMeta, RaidBatteryOpsMeta, RaidSupportMeta, RebuildRateMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, SubOemIdMeta, SupportedStripSizesMeta, ThermalMeta, TypeMeta, VariantTypeMeta, VendorMeta, VidMeta, VirtualDriveOpsMeta, VoltageMeta});

        /// <summary>
        /// This holds the same five privilege names passed to Meta, but in a separate array
        /// instance, so changing an element of one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-storage"};

        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are used as literals in WriteXml for dn, rn, status and the
        /// extra properties, so this class's own bits start at 0x10. FLD_MASK0 is 0x1FF, which is
        /// those four bits (0xF) plus 0x10+0x20+0x40+0x80+0x100 (0x1F0).
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINACTION = 0x10;
        private const UInt32 FLD_MASK0_ADMINACTIONTRIGGER = 0x20;
        private const UInt32 FLD_MASK0_CHILDACTION = 0x40;
        private const UInt32 FLD_MASK0_ID = 0x80;
        private const UInt32 FLD_MASK0_TYPE = 0x100;
        private const UInt32 FLD_MASK0 = 0x1FF;

        #region Equality Functions
        /// <summary>
        /// Assigns rather than ORs, so every one of the nine bits becomes set. Provided IsDirty
        /// then reports dirty, a Dirty-mode WriteXml emits adminAction, adminActionTrigger,
        /// childAction, dn, id, rn, status, type and the extras, but still no read-only attribute,
        /// because those are gated on All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion


        /// <summary>
        /// Fields hold raw attribute text. Only id is parsed, and the read-only fields receive
        /// values only from LoadFromXml, so each stays null until a load supplies its attribute.
        /// </summary>
        private string adminAction;
        private string adminActionTrigger;
        private string childAction;
        private string configState;
        private string controllerOps;
        private string controllerStatus;
        private string defaultStripSize;
        private string deviceRaidSupport;
        private string diskOps;
        private string faultMonitoring;
        private string hwRevision;
        /// <summary>
        /// Defaults to 0 until set or loaded. That value lies outside the "1-64" range declared in
        /// IdMeta, and it is what WriteXml emits if no id was ever supplied.
        /// </summary>
        private UInt32 id;
        private string idCount;
        private string lc;
        private string locationDn;
        private string mode;
        private string model;
        private string onBoardMemoryPresent;
        private string onBoardMemorySize;
        private string oobControllerId;
        private string oobInterfaceSupported;
        private string operQualifierReason;
        private string operState;
        private string operability;
        private string opromBootStatus;
        private string partNumber;
        private string pciAddr;
        private string pciSlot;
        private string pciSlotRawName;
        private string perf;
        private string pinnedCacheStatus;
        private string power;
        private string presence;
        private string raidBatteryOps;
        private string raidSupport;
        private string rebuildRate;
        private string revision;
        private string sacl;
        private string serial;
        private string subOemId;
        private string supportedStripSizes;
        private string thermal;
        private string type;
        private string variantType;
        private string vendor;
        private string vid;
        private string virtualDriveOps;
        private string voltage;


        /// <summary>
        /// The setter ORs in the dirty bit before storing the value, so assigning the same value
        /// again still marks the attribute for a Dirty write. No token check is made.
        /// </summary>
        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_ADMINACTION; this.adminAction = value;
            }
        }

        /// <summary>
        /// Behaves like AdminAction, but uses its own bit, 0x20, so the trigger can be sent without
        /// the action and the action without the trigger.
        /// </summary>
        public string AdminActionTrigger
        {
            get
            {
                return this.adminActionTrigger;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_ADMINACTIONTRIGGER; this.adminActionTrigger = value;
            }
        }

        /// <summary>
        /// The new modifier hides a base member with the same name. Only assignments made through
        /// this class's type reach this setter and set bit 0x40, while a reference typed as the
        /// base reaches the base member instead.
        /// </summary>
        new protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value;
            }
        }

        /// <summary>
        /// The getter-only properties starting here have no setter and touch no dirty bit. Their
        /// values come only from LoadFromXml, and WriteXml emits them only in All mode.
        /// </summary>
        public string ConfigState
        {
            get
            {
                return this.configState;
            }
        }

        /// <summary>
        /// Returns the comma-separated list text exactly as loaded. ControllerOpsMeta limits it to
        /// at most 21 names.
        /// </summary>
        public string ControllerOps
        {
            get
            {
                return this.controllerOps;
            }
        }

        public string ControllerStatus
        {
            get
            {
                return this.controllerStatus;
            }
        }

        public string DefaultStripSize
        {
            get
            {
                return this.defaultStripSize;
            }
        }

        public string DeviceRaidSupport
        {
            get
            {
                return this.deviceRaidSupport;
            }
        }

        public string DiskOps
        {
            get
            {
                return this.diskOps;
            }
        }

        public string FaultMonitoring
        {
            get
            {
                return this.faultMonitoring;
            }
        }

        public string HwRevision
        {
            get
            {
                return this.hwRevision;
            }
        }

        /// <summary>
        /// Id is a naming key. Setting it marks bit 0x80 but does not rebuild the inherited rn, so
        /// the relative name keeps its old value unless the caller rebuilds it, for example through
        /// MakeRn.
        /// </summary>
        public UInt32 Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID; this.id = value;
            }
        }

        public string IdCount
        {
            get
            {
                return this.idCount;
            }
        }

        public string Lc
        {
            get
            {
                return this.lc;
            }
        }

        public string LocationDn
        {
            get
            {
                return this.locationDn;
            }
        }

        public string Mode
        {
            get
            {
                return this.mode;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        public string OnBoardMemoryPresent
        {
            get
            {
                return this.onBoardMemoryPresent;
            }
        }

        /// <summary>
        /// Returns either the "unknown" token or digits as text. Numeric use requires parsing, and
        /// the range in OnBoardMemorySizeMeta allows values beyond UInt32.
        /// </summary>
        public string OnBoardMemorySize
        {
            get
            {
                return this.onBoardMemorySize;
            }
        }

        public string OobControllerId
        {
            get
            {
                return this.oobControllerId;
            }
        }

        /// <summary>
        /// Returns one of four spellings, two for each truth value, as listed in
        /// OobInterfaceSupportedMeta.
        /// </summary>
        public string OobInterfaceSupported
        {
            get
            {
                return this.oobInterfaceSupported;
            }
        }

        public string OperQualifierReason
        {
            get
            {
                return this.operQualifierReason;
            }
        }

        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        public string Operability
        {
            get
            {
                return this.operability;
            }
        }

        public string OpromBootStatus
        {
            get
            {
                return this.opromBootStatus;
            }
        }

        public string PartNumber
        {
            get
            {
                return this.partNumber;
            }
        }

        public string PciAddr
        {
            get
            {
                return this.pciAddr;
            }
        }

        public string PciSlot
        {
            get
            {
                return this.pciSlot;
            }
        }

        public string PciSlotRawName
        {
            get
            {
                return this.pciSlotRawName;
            }
        }

        public string Perf
        {
            get
            {
                return this.perf;
            }
        }

        public string PinnedCacheStatus
        {
            get
            {
                return this.pinnedCacheStatus;
            }
        }

        public string Power
        {
            get
            {
                return this.power;
            }
        }

        public string Presence
        {
            get
            {
                return this.presence;
            }
        }

        public string RaidBatteryOps
        {
            get
            {
                return this.raidBatteryOps;
            }
        }

        public string RaidSupport
        {
            get
            {
                return this.raidSupport;
            }
        }

        /// <summary>
        /// Returns text that is either a token or a number in the "0-101" range declared by
        /// RebuildRateMeta.
        /// </summary>
        public string RebuildRate
        {
            get
            {
                return this.rebuildRate;
            }
        }

        public string Revision
        {
            get
            {
                return this.revision;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Serial
        {
            get
            {
                return this.serial;
            }
        }

        public string SubOemId
        {
            get
            {
                return this.subOemId;
            }
        }

        public string SupportedStripSizes
        {
            get
            {
                return this.supportedStripSizes;
            }
        }

        public string Thermal
        {
            get
            {
                return this.thermal;
            }
        }

        /// <summary>
        /// Type is the other naming key. Like Id, changing it marks its dirty bit (0x100) but
        /// leaves the inherited rn untouched.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE; this.type = value;
            }
        }

        public string VariantType
        {
            get
            {
                return this.variantType;
            }
        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        public string Vid
        {
            get
            {
                return this.vid;
            }
        }

        public string VirtualDriveOps
        {
            get
            {
                return this.virtualDriveOps;
            }
        }

        public string Voltage
        {
            get
            {
                return this.voltage;
            }
        }

        /// <summary>
        /// The new modifier hides the base AddChild. The object is appended to child without any
        /// check against the child class names in Meta and without any duplicate check in this
        /// method.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name "storageController", which matches the second name in
        /// Meta, and passes the option through. All is the default.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageController", option);
        }

        /// <summary>
        /// Each attribute falls into one of three gates. Writable ones (adminAction,
        /// adminActionTrigger, childAction, dn, id, rn, status, type, the extras) are written for
        /// any option other than Dirty, or in Dirty mode when their bit is set. Read-only ones are
        /// written only for All. Any option that is neither All nor Dirty therefore writes just the
        /// writable set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all. It opens no element and writes
            // no children, so child changes under a clean parent are not emitted through this
            // call.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    return;
                }
            }

            // The start element is opened before any attribute and closed only after
            // childWriteXml, so child elements nest inside this one. Attributes come out in
            // alphabetical order of their names.
            w.WriteStartElement(localName);
            // The first three writable attributes use named bits, so after setting only
            // AdminAction a Dirty write emits adminAction and skips adminActionTrigger and
            // childAction.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0))
            {
                w.WriteAttributeString("adminAction", this.adminAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ADMINACTIONTRIGGER) != 0))
            {
                w.WriteAttributeString("adminActionTrigger", this.adminActionTrigger);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Read-only attributes check only for All and never look at dirtyMask0. Dirty mode
            // omits them even after MarkDirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configState", this.configState);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("controllerOps", this.controllerOps);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("controllerStatus", this.controllerStatus);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("defaultStripSize", this.defaultStripSize);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deviceRaidSupport", this.deviceRaidSupport);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("diskOps", this.diskOps);
            }

            // dn belongs to the base type and is gated on the literal bit 0x1, which FLD_MASK0
            // includes, so MarkDirty brings it into a Dirty write.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultMonitoring", this.faultMonitoring);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("hwRevision", this.hwRevision);
            }

            // XmlConvert formats the uint independently of culture, so id 12 is written as "12".
            // It is gated on bit 0x80, which the Id setter sets.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("idCount", this.idCount);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lc", this.lc);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locationDn", this.locationDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mode", this.mode);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", this.model);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("onBoardMemoryPresent", this.onBoardMemoryPresent);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("onBoardMemorySize", this.onBoardMemorySize);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oobControllerId", this.oobControllerId);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oobInterfaceSupported", this.oobInterfaceSupported);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operQualifierReason", this.operQualifierReason);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", this.operState);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operability", this.operability);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("opromBootStatus", this.opromBootStatus);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("partNumber", this.partNumber);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pciAddr", this.pciAddr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pciSlot", this.pciSlot);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pciSlotRawName", this.pciSlotRawName);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("perf", this.perf);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pinnedCacheStatus", this.pinnedCacheStatus);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("power", this.power);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("presence", this.presence);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("raidBatteryOps", this.raidBatteryOps);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("raidSupport", this.raidSupport);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rebuildRate", this.rebuildRate);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("revision", this.revision);
            }

            // rn is gated on the literal bit 0x2. If the relative name has not been brought in
            // line with a changed Id or Type, the old rn is written next to the new keys.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serial", this.serial);
            }

            // status belongs to the base type and is gated on the literal bit 0x4.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("subOemId", this.subOemId);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedStripSizes", this.supportedStripSizes);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thermal", this.thermal);
            }

            // type is written under the same rule as id, using bit 0x100 from the Type setter.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", this.type);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("variantType", this.variantType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vid", this.vid);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("virtualDriveOps", this.virtualDriveOps);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("voltage", this.voltage);
            }

            // Extra properties share the single bit 0x8, so in Dirty mode they are written all
            // together or not at all. Each key goes through FirstCharLower to reverse the
            // FirstCharUpper applied by LoadFromXml.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written with the same option before the end element closes. In Dirty
            // mode each child applies its own dirty test.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading leaves
        /// dirtyMask0 as it was. The reader has to be positioned on the storageController element
        /// when this is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {

            // IsEmptyElement is true only while the reader sits on the element node. Once
            // MoveToNextAttribute runs, the reader is on an attribute, so the flag has to be
            // captured first. For <storageController id="1"/> it is true, and no child loop runs.
            bool empty = r.IsEmptyElement;

            // The handle is set before any attribute is read, and the same handle is passed to
            // every child loaded below.
            this.SetHandle(handle);
            // Each call moves to the next attribute and returns false after the last one, so every
            // attribute is visited once. The reader is left on the last attribute, and the
            // following Read steps past the start tag.
            while (r.MoveToNextAttribute())
            {
                // The try covers a single attribute, so one bad value sends that attribute to the
                // extras and the loop carries on with the rest.
                try
                {
                    switch (r.Name)
                    {
                        case "adminAction":
                            this.adminAction = r.Value;
                            break;

                        case "adminActionTrigger":
                            this.adminActionTrigger = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "configState":
                            this.configState = r.Value;
                            break;

                        case "controllerOps":
                            this.controllerOps = r.Value;
                            break;

                        case "controllerStatus":
                            this.controllerStatus = r.Value;
                            break;

                        case "defaultStripSize":
                            this.defaultStripSize = r.Value;
                            break;

                        case "deviceRaidSupport":
                            this.deviceRaidSupport = r.Value;
                            break;

                        case "diskOps":
                            this.diskOps = r.Value;
                            break;

                        // dn, rn and status are assigned to the inherited fields directly, so
                        // loading them sets none of their literal dirty bits.
                        case "dn":
                            dn = r.Value;
                            break;

                        case "faultMonitoring":
                            this.faultMonitoring = r.Value;
                            break;

                        case "hwRevision":
                            this.hwRevision = r.Value;
                            break;

                        // XmlConvert.ToUInt32 throws on text such as "abc", "-1" or "4294967296".
                        // The catch then stores the raw text under "Id" in the extras, and id
                        // keeps whatever value it already held.
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "idCount":
                            this.idCount = r.Value;
                            break;

                        case "lc":
                            this.lc = r.Value;
                            break;

                        case "locationDn":
                            this.locationDn = r.Value;
                            break;

                        case "mode":
                            this.mode = r.Value;
                            break;

                        case "model":
                            this.model = r.Value;
                            break;

                        case "onBoardMemoryPresent":
                            this.onBoardMemoryPresent = r.Value;
                            break;

                        case "onBoardMemorySize":
                            this.onBoardMemorySize = r.Value;
                            break;

                        case "oobControllerId":
                            this.oobControllerId = r.Value;
                            break;

                        case "oobInterfaceSupported":
                            this.oobInterfaceSupported = r.Value;
                            break;

                        case "operQualifierReason":
                            this.operQualifierReason = r.Value;
                            break;

                        case "operState":
                            this.operState = r.Value;
                            break;

                        case "operability":
                            this.operability = r.Value;
                            break;

                        case "opromBootStatus":
                            this.opromBootStatus = r.Value;
                            break;

                        case "partNumber":
                            this.partNumber = r.Value;
                            break;

                        case "pciAddr":
                            this.pciAddr = r.Value;
                            break;

                        case "pciSlot":
                            this.pciSlot = r.Value;
                            break;

                        case "pciSlotRawName":
                            this.pciSlotRawName = r.Value;
                            break;

                        case "perf":
                            this.perf = r.Value;
                            break;

                        case "pinnedCacheStatus":
                            this.pinnedCacheStatus = r.Value;
                            break;

                        case "power":
                            this.power = r.Value;
                            break;

                        case "presence":
                            this.presence = r.Value;
                            break;

                        case "raidBatteryOps":
                            this.raidBatteryOps = r.Value;
                            break;

                        case "raidSupport":
                            this.raidSupport = r.Value;
                            break;

                        case "rebuildRate":
                            this.rebuildRate = r.Value;
                            break;

                        case "revision":
                            this.revision = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "serial":
                            this.serial = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "subOemId":
                            this.subOemId = r.Value;
                            break;

                        case "supportedStripSizes":
                            this.supportedStripSizes = r.Value;
                            break;

                        case "thermal":
                            this.thermal = r.Value;
                            break;

                        // type is assigned without checking it against the TYPE tokens, so a value
                        // outside that list is kept and returned as it is.
                        case "type":
                            this.type = r.Value;
                            break;

                        case "variantType":
                            this.variantType = r.Value;
                            break;

                        case "vendor":
                            this.vendor = r.Value;
                            break;

                        case "vid":
                            this.vid = r.Value;
                            break;

                        case "virtualDriveOps":
                            this.virtualDriveOps = r.Value;
                            break;

                        case "voltage":
                            this.voltage = r.Value;
                            break;

                        // An attribute with no case here is kept under a key whose first character
                        // goes through FirstCharUpper. WriteXml writes it back through
                        // FirstCharLower, so such attributes survive a load and write.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Only the id parse can throw inside the switch through a format error, so a
                    // parse failure lands here and keeps the raw text rather than dropping it.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so returning here leaves the
            // reader ready for the caller's next Read.
            if (empty)
            {
                return;
            }

            // Read walks the nodes after the start tag. Text, whitespace and comment nodes match
            // neither test below and are skipped.
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree up to its own end tag, so the
                // first EndElement seen at this level belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Any nested element is turned into an object by its tag name. The name is not
                // checked against the child classes listed in Meta.
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    // The child is added to the collection before its attributes are read, so it
                    // already sits in child while its own LoadFromXml runs.
                    child.Add(ucsBaseChild);
                    // The recursive call leaves the reader at the child's end tag, or on its last
                    // attribute if the child element is empty, and the next Read at this level
                    // continues with the following sibling.
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Fills the naming pattern "storage-[Type]-[Id]" from Meta. For example, type "SAS" and id
        /// 3 give "storage-SAS-3".
        /// </summary>
        public static string MakeRn(string type, UInt32 id)
        {
            // string.Format writes a null argument as an empty string, so a null type with id 3
            // gives "storage--3". No check is made that id falls within 1-64.
            return string.Format("storage-{0}-{1}", type, id.ToString());
        }
    }
}
