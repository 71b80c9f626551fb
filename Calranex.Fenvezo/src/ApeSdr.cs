/*
 * Models one read-only sensor data record as a managed object and moves it to and from XML. Each
 * field has its own bit in the inherited dirtyMask0, and every setter turns that bit on, so
 * WriteXml in Dirty mode writes only the attributes changed since the mask was last set.
 * LoadFromXml fills the fields straight from an element's attributes and then builds child objects
 * from nested elements through ClassFactory. The static constructor builds one property metadata
 * object per serialized attribute, with its allowed values or pattern, and gathers them into Meta.
 * Meta's naming pattern "sdr-[Id]" is the same form that MakeRn produces.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    /// <summary>
    /// Besides its own fields, the class reads and writes the base members dn, rn, status,
    /// xtraProperty, child and dirtyMask0, and in WriteXml it tests bits 1, 2, 4 and 8 of
    /// dirtyMask0 for dn, rn, status and the extra properties. The bits it defines itself therefore
    /// start at 16, so the two sets of flags never overlap.
    /// </summary>
    public class ApeSdr : FenvezoManagedObject {
        
        /// <summary>
        /// The EVENT_READING_TYPE_ values are the exact strings used for the eventReadingType
        /// attribute and make up the allowed-value list in EventReadingTypeMeta. OEM1 and UNKNOWN
        /// have the same text as INSTANCE_OEM1 and INSTANCE_UNKNOWN, but they belong to a different
        /// property, so the two never clash.
        /// </summary>
        public const string EVENT_READING_TYPE_DISCRETE_ACPI_POWER = "DISCRETE_ACPI_POWER";

        public const string EVENT_READING_TYPE_DISCRETE_AVAILABILITY = "DISCRETE_AVAILABILITY";

        public const string EVENT_READING_TYPE_DISCRETE_DEVICE_ENABLE = "DISCRETE_DEVICE_ENABLE";

        public const string EVENT_READING_TYPE_DISCRETE_DEVICE_PRESENCE = "DISCRETE_DEVICE_PRESENCE";

        public const string EVENT_READING_TYPE_DISCRETE_LIMIT_EXCEEDED = "DISCRETE_LIMIT_EXCEEDED";

        public const string EVENT_READING_TYPE_DISCRETE_PERFORMANCE_MET = "DISCRETE_PERFORMANCE_MET";

        public const string EVENT_READING_TYPE_DISCRETE_PREDICTIVE_FAILURE = "DISCRETE_PREDICTIVE_FAILURE";

        public const string EVENT_READING_TYPE_DISCRETE_REDUNDANCY = "DISCRETE_REDUNDANCY";

        public const string EVENT_READING_TYPE_DISCRETE_SEVERITY = "DISCRETE_SEVERITY";

        public const string EVENT_READING_TYPE_DISCRETE_STATE = "DISCRETE_STATE";

        public const string EVENT_READING_TYPE_DISCRETE_USAGE = "DISCRETE_USAGE";

        public const string EVENT_READING_TYPE_OEM1 = "OEM1";

        public const string EVENT_READING_TYPE_SENSOR_SPECIFIC = "SENSOR_SPECIFIC";

        public const string EVENT_READING_TYPE_THRESHOLD = "THRESHOLD";

        public const string EVENT_READING_TYPE_UNKNOWN = "UNKNOWN";

        /// <summary>
        /// The INSTANCE_ constants form the allowed-value list passed to InstanceMeta, and the
        /// static constructor lists them in the same order they are declared here. If you add a
        /// constant here, it has to be added to that list too, or the metadata will not include it.
        /// </summary>
        public const string INSTANCE_ADD_IN_CARD = "ADD_IN_CARD";

        public const string INSTANCE_BATTERY = "BATTERY";

        public const string INSTANCE_BOOT_ERROR = "BOOT_ERROR";

        public const string INSTANCE_BUTTON = "BUTTON";

        public const string INSTANCE_CABLE_INTERCONNECT = "CABLE_INTERCONNECT";

        public const string INSTANCE_CHASSIS = "CHASSIS";

        public const string INSTANCE_CHIP_SET = "CHIP_SET";

        public const string INSTANCE_COOLING_DEVICE = "COOLING_DEVICE";

        public const string INSTANCE_CRITICAL_INTERRUPT = "CRITICAL_INTERRUPT";

        public const string INSTANCE_CURRENT = "CURRENT";

        public const string INSTANCE_DRIVE_SLOT = "DRIVE_SLOT";

        public const string INSTANCE_ENTITY_PRESENCE = "ENTITY_PRESENCE";

        public const string INSTANCE_EVENT_LOGGING_DISABLED = "EVENT_LOGGING_DISABLED";

        public const string INSTANCE_FAN = "FAN";

        public const string INSTANCE_FRU_STATE = "FRU_STATE";

        public const string INSTANCE_LAN = "LAN";

        public const string INSTANCE_MANAGEMENT_SUBSYSTEM_HEALTH = "MANAGEMENT_SUBSYSTEM_HEALTH";

        public const string INSTANCE_MEMORY = "MEMORY";

        public const string INSTANCE_MICROCONTROLLER_COPROCESSOR = "MICROCONTROLLER_COPROCESSOR";

        public const string INSTANCE_MODULE_BOARD = "MODULE_BOARD";

        public const string INSTANCE_MONITOR_ASIC_IC = "MONITOR_ASIC_IC";

        public const string INSTANCE_OEM1 = "OEM1";

        public const string INSTANCE_OEM2 = "OEM2";

        public const string INSTANCE_OEM3 = "OEM3";

        public const string INSTANCE_OEM4 = "OEM4";

        public const string INSTANCE_OEM5 = "OEM5";

        public const string INSTANCE_OEM7 = "OEM7";

        public const string INSTANCE_OS_BOOT = "OS_BOOT";

        public const string INSTANCE_OS_CRITICAL_STOP = "OS_CRITICAL_STOP";

        public const string INSTANCE_OTHER_FRU = "OTHER_FRU";

        public const string INSTANCE_OTHER_UNITS_BASED_SENSOR = "OTHER_UNITS_BASED_SENSOR";

        public const string INSTANCE_PHYSICAL_SECURITY = "PHYSICAL_SECURITY";

        public const string INSTANCE_PLATFORM_ALERT = "PLATFORM_ALERT";

        public const string INSTANCE_PLATFORM_SECURITY = "PLATFORM_SECURITY";

        public const string INSTANCE_POWER_MEMORY_RESIZE = "POWER_MEMORY_RESIZE";

        public const string INSTANCE_POWER_SUPPLY = "POWER_SUPPLY";

        public const string INSTANCE_POWER_UNIT = "POWER_UNIT";

        public const string INSTANCE_PROCESSOR = "PROCESSOR";

        public const string INSTANCE_SESSION_AUDIT = "SESSION_AUDIT";

        public const string INSTANCE_SLOT_CONNECTOR = "SLOT_CONNECTOR";

        public const string INSTANCE_SYSTEM_ACPI_POWER_STATE = "SYSTEM_ACPI_POWER_STATE";

        public const string INSTANCE_SYSTEM_BOOT_INITIATED = "SYSTEM_BOOT_INITIATED";

        public const string INSTANCE_SYSTEM_EVENT = "SYSTEM_EVENT";

        public const string INSTANCE_SYSTEM_FIRMWARE_PROGRESS = "SYSTEM_FIRMWARE_PROGRESS";

        public const string INSTANCE_TEMPERATURE = "TEMPERATURE";

        public const string INSTANCE_TERMINATOR = "TERMINATOR";

        public const string INSTANCE_UNKNOWN = "UNKNOWN";

        public const string INSTANCE_VERSION_CHANGE = "VERSION_CHANGE";

        public const string INSTANCE_VOLTAGE = "VOLTAGE";

        public const string INSTANCE_WATCHDOG_1 = "WATCHDOG_1";

        public const string INSTANCE_WATCHDOG_2 = "WATCHDOG_2";

        /// <summary>
        /// These three strings are the only values that Sdr_typeMeta lists for the sdr_type
        /// attribute.
        /// </summary>
        public const string SDR_TYPE_COMPACT_SENSOR_RECORD = "COMPACT_SENSOR_RECORD";

        public const string SDR_TYPE_FULL_SENSOR_RECORD = "FULL_SENSOR_RECORD";

        public const string SDR_TYPE_UNKNOWN_RECORD = "UNKNOWN_RECORD";

        /// <summary>
        /// The UNITS_ constants are listed in UnitsMeta in declaration order. Most values are upper
        /// case, but a few are not, so code that compares a units attribute against these constants
        /// must keep their exact text.
        /// </summary>
        public const string UNITS_AMPS = "AMPS";

        public const string UNITS_BECQUERELS = "BECQUERELS";

        public const string UNITS_BITS = "BITS";

        public const string UNITS_BYTES = "BYTES";

        public const string UNITS_CANDELA = "CANDELA";

        public const string UNITS_CENTIMETERS = "CENTIMETERS";

        public const string UNITS_CFM = "CFM";

        public const string UNITS_CHARACTERS = "CHARACTERS";

        public const string UNITS_COLLISIONS = "COLLISIONS";

        public const string UNITS_COLOR_TEMP_DEG_K = "COLOR_TEMP_DEG_K";

        public const string UNITS_CORRECTABLE_ERRORS = "CORRECTABLE_ERRORS";

        public const string UNITS_COULOMBS = "COULOMBS";

        public const string UNITS_CUBIC_CENTIMETERS = "CUBIC_CENTIMETERS";

        public const string UNITS_CUBIC_FEET = "CUBIC_FEET";

        public const string UNITS_CUBIC_INCHS = "CUBIC_INCHS";

        public const string UNITS_CUBIC_METERS = "CUBIC_METERS";

        public const string UNITS_CYCLES = "CYCLES";

        public const string UNITS_DAY = "DAY";

        public const string UNITS_DECIBELS = "DECIBELS";

        public const string UNITS_DEGREES_C = "DEGREES_C";

        public const string UNITS_DEGREES_F = "DEGREES_F";

        public const string UNITS_DEGREES_K = "DEGREES_K";

        public const string UNITS_DWORDS = "DWORDS";

        /// <summary>
        /// The value is written as "DbA" in mixed case, not as "DB_A" like the constant's name, and
        /// UNITS_DB_C follows the same form.
        /// </summary>
        public const string UNITS_DB_A = "DbA";

        public const string UNITS_DB_C = "DbC";

        public const string UNITS_ERRORS = "ERRORS";

        public const string UNITS_FARADS = "FARADS";

        public const string UNITS_FATAL_ERRORS = "FATAL_ERRORS";

        public const string UNITS_FEET = "FEET";

        public const string UNITS_FL_OZ = "FL_OZ";

        public const string UNITS_FOOT_POUNDS = "FOOT_POUNDS";

        public const string UNITS_GAUSS = "GAUSS";

        public const string UNITS_GBITS = "GBITS";

        public const string UNITS_GBYTES = "GBYTES";

        public const string UNITS_GILBERTS = "GILBERTS";

        public const string UNITS_GRAMS = "GRAMS";

        public const string UNITS_GRAVITIES = "GRAVITIES";

        public const string UNITS_GRAYS = "GRAYS";

        public const string UNITS_HENRIES = "HENRIES";

        public const string UNITS_HITS = "HITS";

        public const string UNITS_HOUR = "HOUR";

        public const string UNITS_HZ = "HZ";

        public const string UNITS_INCHES = "INCHES";

        public const string UNITS_JOULES = "JOULES";

        public const string UNITS_KBITS = "KBITS";

        public const string UNITS_KBYTES = "KBYTES";

        public const string UNITS_KPA = "KPA";

        public const string UNITS_LINES = "LINES";

        public const string UNITS_LITERS = "LITERS";

        public const string UNITS_LUMENS = "LUMENS";

        public const string UNITS_LUX = "LUX";

        public const string UNITS_MBITS = "MBITS";

        public const string UNITS_MBYTES = "MBYTES";

        public const string UNITS_MESSAGES = "MESSAGES";

        public const string UNITS_METERS = "METERS";

        public const string UNITS_MHENRIES = "MHENRIES";

        public const string UNITS_MIL = "MIL";

        public const string UNITS_MILLIMETERS = "MILLIMETERS";

        public const string UNITS_MINUTE = "MINUTE";

        public const string UNITS_MISSES = "MISSES";

        public const string UNITS_MOLES = "MOLES";

        public const string UNITS_MSECONDS = "MSECONDS";

        public const string UNITS_NEWTONS = "NEWTONS";

        public const string UNITS_NITS = "NITS";

        public const string UNITS_OHMS = "OHMS";

        public const string UNITS_OUNCES = "OUNCES";

        public const string UNITS_OUNCE_INCHES = "OUNCE_INCHES";

        public const string UNITS_OVERRUNS = "OVERRUNS";

        public const string UNITS_PACKETS = "PACKETS";

        public const string UNITS_POUNDS = "POUNDS";

        public const string UNITS_PPM = "PPM";

        public const string UNITS_PSI = "PSI";

        public const string UNITS_QWORDS = "QWORDS";

        public const string UNITS_RADIANS = "RADIANS";

        public const string UNITS_RESETS = "RESETS";

        public const string UNITS_RETRIES = "RETRIES";

        public const string UNITS_REVOLUTIONS = "REVOLUTIONS";

        public const string UNITS_RPM = "RPM";

        public const string UNITS_SECONDS = "SECONDS";

        public const string UNITS_SERADIANS = "SERADIANS";

        public const string UNITS_SIEMENS = "SIEMENS";

        public const string UNITS_SIEVERTS = "SIEVERTS";

        public const string UNITS_UFARADS = "UFARADS";

        public const string UNITS_UNCORRECTABLE_ERRORS = "UNCORRECTABLE_ERRORS";

        public const string UNITS_UNDERRUNS = "UNDERRUNS";

        public const string UNITS_UNSPECIFIED = "UNSPECIFIED";

        public const string UNITS_USECONDS = "USECONDS";

        public const string UNITS_VA = "VA";

        public const string UNITS_VOLTS = "VOLTS";

        public const string UNITS_WATTS = "WATTS";

        public const string UNITS_WEEK = "WEEK";

        public const string UNITS_WORDS = "WORDS";

        /// <summary>
        /// This is the only units value written in lower case, and its text matches neither the
        /// naming style nor the casing of the others.
        /// </summary>
        public const string UNITS_RESERVED1 = "reserved1";
        
        /// <summary>
        /// Assigns rather than ORs the full mask 16383, which is 0x3FFF and sets bits 1 through
        /// 8192. The next Dirty-mode WriteXml therefore emits every attribute: the four base flags
        /// for dn, rn, status and extras, plus the ten defined here.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = ApeSdr.FLD_MASK0;
        }

        /// <summary>
        /// Backed by bit 16. It has no entry in Meta's property list, but WriteXml writes it and
        /// LoadFromXml reads it.
        /// </summary>
        private string childAction;

        /// <summary>
        /// The value is parsed with XmlConvert.ToUInt16, so an XML value above 65535, such as
        /// "70000", throws during load. The raw text then ends up in xtraProperty instead of in
        /// this field.
        /// </summary>
        private ushort entityType;

        private string eventReadingType;

        /// <summary>
        /// Id is the naming property. Its decimal text becomes the suffix in "sdr-{id}" built by
        /// MakeRn.
        /// </summary>
        private uint id;

        private string instance;

        private string name;

        /// <summary>
        /// Sacl has no setter and no dirty bit, so only LoadFromXml assigns it, and WriteXml writes
        /// it only when the option is Default.
        /// </summary>
        private string sacl;

        private string sdr_type;

        private uint sensorId;

        private uint sensor_type;

        private string units;

        /// <summary>
        /// Holds the same single privilege string that the static constructor passes to Meta, but
        /// as a separate array, so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "read-only"};

        /// <summary>
        /// The field flags are distinct powers of two, from 16 to 8192, so one bitwise OR in a
        /// setter marks exactly one field. Any new field needs the next free power of two, and
        /// FLD_MASK0 must then be widened to match.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;

        private const uint FLD_MASK0_ENTITYTYPE = 32u;

        private const uint FLD_MASK0_EVENTREADINGTYPE = 64u;

        private const uint FLD_MASK0_ID = 128u;

        private const uint FLD_MASK0_INSTANCE = 256u;

        private const uint FLD_MASK0_NAME = 512u;

        private const uint FLD_MASK0_SDR_TYPE = 1024u;

        private const uint FLD_MASK0_SENSORID = 2048u;

        private const uint FLD_MASK0_SENSOR_TYPE = 4096u;

        private const uint FLD_MASK0_UNITS = 8192u;

        /// <summary>
        /// Equals 2^14 - 1, so its fourteen low bits cover the base flags 1, 2, 4 and 8 as well as
        /// every field flag from 16 through 8192.
        /// </summary>
        private const uint FLD_MASK0 = 16383u;

        /// <summary>
        /// These property metadata fields are assigned exactly once, in the static constructor, and
        /// are then collected into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EntityTypeMeta;

        public static readonly UcsPropertyMeta EventReadingTypeMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta InstanceMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta Sdr_typeMeta;

        public static readonly UcsPropertyMeta SensorIdMeta;

        public static readonly UcsPropertyMeta Sensor_typeMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta UnitsMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Leaves every field at its default, with strings null and numbers 0, until LoadFromXml or
        /// the setters fill them in.
        /// </summary>
        public ApeSdr() {
        }

        /// <summary>
        /// Each property metadata object must be assigned before Meta is built, because Meta's
        /// array reads these static fields at the moment it is created. Moving the Meta line higher
        /// would store nulls in that array.
        /// </summary>
        static ApeSdr() {
            ApeSdr.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_INSTANCE, null, new string[0], new string[] {
                        "0-4294967295"});
            // The arguments are a display name, the XML attribute name, the CLR type, the version
            // in which the property appears, its access type and, near the end, an allowed-value
            // list, which is empty here, followed by a range list.
            ApeSdr.EntityTypeMeta = new UcsPropertyMeta("EntityType", "entityType", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // The allowed-value list is built from the EVENT_READING_TYPE_ constants, so a new
            // reading type must be added both as a constant and in this array.
            ApeSdr.EventReadingTypeMeta = new UcsPropertyMeta("EventReadingType", "eventReadingType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_ACPI_POWER,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_AVAILABILITY,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_DEVICE_ENABLE,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_DEVICE_PRESENCE,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_LIMIT_EXCEEDED,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_PERFORMANCE_MET,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_PREDICTIVE_FAILURE,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_REDUNDANCY,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_SEVERITY,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_STATE,
                        ApeSdr.EVENT_READING_TYPE_DISCRETE_USAGE,
                        ApeSdr.EVENT_READING_TYPE_OEM1,
                        ApeSdr.EVENT_READING_TYPE_SENSOR_SPECIFIC,
                        ApeSdr.EVENT_READING_TYPE_THRESHOLD,
                        ApeSdr.EVENT_READING_TYPE_UNKNOWN}, new string[] {
                        "0-65535"});
            // Id's access type is Naming. It is the field that fills the [Id] slot in Meta's
            // naming pattern.
            ApeSdr.IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // The allowed values repeat the INSTANCE_ constants one for one.
            ApeSdr.InstanceMeta = new UcsPropertyMeta("Instance", "instance", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        ApeSdr.INSTANCE_ADD_IN_CARD,
                        ApeSdr.INSTANCE_BATTERY,
                        ApeSdr.INSTANCE_BOOT_ERROR,
                        ApeSdr.INSTANCE_BUTTON,
                        ApeSdr.INSTANCE_CABLE_INTERCONNECT,
                        ApeSdr.INSTANCE_CHASSIS,
                        ApeSdr.INSTANCE_CHIP_SET,
                        ApeSdr.INSTANCE_COOLING_DEVICE,
                        ApeSdr.INSTANCE_CRITICAL_INTERRUPT,
                        ApeSdr.INSTANCE_CURRENT,
                        ApeSdr.INSTANCE_DRIVE_SLOT,
                        ApeSdr.INSTANCE_ENTITY_PRESENCE,
                        ApeSdr.INSTANCE_EVENT_LOGGING_DISABLED,
                        ApeSdr.INSTANCE_FAN,
                        ApeSdr.INSTANCE_FRU_STATE,
                        ApeSdr.INSTANCE_LAN,
                        ApeSdr.INSTANCE_MANAGEMENT_SUBSYSTEM_HEALTH,
                        ApeSdr.INSTANCE_MEMORY,
                        ApeSdr.INSTANCE_MICROCONTROLLER_COPROCESSOR,
                        ApeSdr.INSTANCE_MODULE_BOARD,
                        ApeSdr.INSTANCE_MONITOR_ASIC_IC,
                        ApeSdr.INSTANCE_OEM1,
                        ApeSdr.INSTANCE_OEM2,
                        ApeSdr.INSTANCE_OEM3,
                        ApeSdr.INSTANCE_OEM4,
                        ApeSdr.INSTANCE_OEM5,
                        ApeSdr.INSTANCE_OEM7,
                        ApeSdr.INSTANCE_OS_BOOT,
                        ApeSdr.INSTANCE_OS_CRITICAL_STOP,
                        ApeSdr.INSTANCE_OTHER_FRU,
                        ApeSdr.INSTANCE_OTHER_UNITS_BASED_SENSOR,
                        ApeSdr.INSTANCE_PHYSICAL_SECURITY,
                        ApeSdr.INSTANCE_PLATFORM_ALERT,
                        ApeSdr.INSTANCE_PLATFORM_SECURITY,
                        ApeSdr.INSTANCE_POWER_MEMORY_RESIZE,
                        ApeSdr.INSTANCE_POWER_SUPPLY,
                        ApeSdr.INSTANCE_POWER_UNIT,
                        ApeSdr.INSTANCE_PROCESSOR,
                        ApeSdr.INSTANCE_SESSION_AUDIT,
                        ApeSdr.INSTANCE_SLOT_CONNECTOR,
                        ApeSdr.INSTANCE_SYSTEM_ACPI_POWER_STATE,
                        ApeSdr.INSTANCE_SYSTEM_BOOT_INITIATED,
                        ApeSdr.INSTANCE_SYSTEM_EVENT,
                        ApeSdr.INSTANCE_SYSTEM_FIRMWARE_PROGRESS,
                        ApeSdr.INSTANCE_TEMPERATURE,
                        ApeSdr.INSTANCE_TERMINATOR,
                        ApeSdr.INSTANCE_UNKNOWN,
                        ApeSdr.INSTANCE_VERSION_CHANGE,
                        ApeSdr.INSTANCE_VOLTAGE,
                        ApeSdr.INSTANCE_WATCHDOG_1,
                        ApeSdr.INSTANCE_WATCHDOG_2}, new string[] {
                        "0-4294967295"});
            ApeSdr.NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] {
                        "0-4294967295"});
            ApeSdr.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_INSTANCE, null, new string[0], new string[] {
                        "0-4294967295"});
            // Sacl metadata appears from Version302a, later than most other properties. Read as a
            // whole-string pattern, its regex accepts up to five comma-separated tokens from none,
            // del, mod, addchild and cascade. For example, "del,mod,cascade" matches as two
            // comma-ended groups and one final token, and an empty string also matches, because
            // every group is optional.
            ApeSdr.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Sdr_type and Sensor_type are tagged with Version311e, while most other properties
            // are tagged with Version101e.
            ApeSdr.Sdr_typeMeta = new UcsPropertyMeta("Sdr_type", "sdr_type", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        ApeSdr.SDR_TYPE_COMPACT_SENSOR_RECORD,
                        ApeSdr.SDR_TYPE_FULL_SENSOR_RECORD,
                        ApeSdr.SDR_TYPE_UNKNOWN_RECORD}, new string[] {
                        "0-4294967295"});
            ApeSdr.SensorIdMeta = new UcsPropertyMeta("SensorId", "sensorId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            ApeSdr.Sensor_typeMeta = new UcsPropertyMeta("Sensor_type", "sensor_type", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            // The status pattern works like the sacl pattern. It allows up to four comma-separated
            // tokens from removed, created, modified and deleted; for example, "created,modified"
            // matches.
            ApeSdr.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // The allowed values repeat the UNITS_ constants in declaration order, including the
            // mixed-case and lower-case entries.
            ApeSdr.UnitsMeta = new UcsPropertyMeta("Units", "units", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        ApeSdr.UNITS_AMPS,
                        ApeSdr.UNITS_BECQUERELS,
                        ApeSdr.UNITS_BITS,
                        ApeSdr.UNITS_BYTES,
                        ApeSdr.UNITS_CANDELA,
                        ApeSdr.UNITS_CENTIMETERS,
                        ApeSdr.UNITS_CFM,
                        ApeSdr.UNITS_CHARACTERS,
                        ApeSdr.UNITS_COLLISIONS,
                        ApeSdr.UNITS_COLOR_TEMP_DEG_K,
                        ApeSdr.UNITS_CORRECTABLE_ERRORS,
                        ApeSdr.UNITS_COULOMBS,
                        ApeSdr.UNITS_CUBIC_CENTIMETERS,
                        ApeSdr.UNITS_CUBIC_FEET,
                        ApeSdr.UNITS_CUBIC_INCHS,
                        ApeSdr.UNITS_CUBIC_METERS,
                        ApeSdr.UNITS_CYCLES,
                        ApeSdr.UNITS_DAY,
                        ApeSdr.UNITS_DECIBELS,
                        ApeSdr.UNITS_DEGREES_C,
                        ApeSdr.UNITS_DEGREES_F,
                        ApeSdr.UNITS_DEGREES_K,
                        ApeSdr.UNITS_DWORDS,
                        ApeSdr.UNITS_DB_A,
                        ApeSdr.UNITS_DB_C,
                        ApeSdr.UNITS_ERRORS,
                        ApeSdr.UNITS_FARADS,
                        ApeSdr.UNITS_FATAL_ERRORS,
                        ApeSdr.UNITS_FEET,
                        ApeSdr.UNITS_FL_OZ,
                        ApeSdr.UNITS_FOOT_POUNDS,
                        ApeSdr.UNITS_GAUSS,
                        ApeSdr.UNITS_GBITS,
                        ApeSdr.UNITS_GBYTES,
                        ApeSdr.UNITS_GILBERTS,
                        ApeSdr.UNITS_GRAMS,
                        ApeSdr.UNITS_GRAVITIES,
                        ApeSdr.UNITS_GRAYS,
                        ApeSdr.UNITS_HENRIES,
                        ApeSdr.UNITS_HITS,
                        ApeSdr.UNITS_HOUR,
                        ApeSdr.UNITS_HZ,
                        ApeSdr.UNITS_INCHES,
                        ApeSdr.UNITS_JOULES,
                        ApeSdr.UNITS_KBITS,
                        ApeSdr.UNITS_KBYTES,
                        ApeSdr.UNITS_KPA,
                        ApeSdr.UNITS_LINES,
                        ApeSdr.UNITS_LITERS,
                        ApeSdr.UNITS_LUMENS,
                        ApeSdr.UNITS_LUX,
                        ApeSdr.UNITS_MBITS,
                        ApeSdr.UNITS_MBYTES,
                        ApeSdr.UNITS_MESSAGES,
                        ApeSdr.UNITS_METERS,
                        ApeSdr.UNITS_MHENRIES,
                        ApeSdr.UNITS_MIL,
                        ApeSdr.UNITS_MILLIMETERS,
                        ApeSdr.UNITS_MINUTE,
                        ApeSdr.UNITS_MISSES,
                        ApeSdr.UNITS_MOLES,
                        ApeSdr.UNITS_MSECONDS,
                        ApeSdr.UNITS_NEWTONS,
                        ApeSdr.UNITS_NITS,
                        ApeSdr.UNITS_OHMS,
                        ApeSdr.UNITS_OUNCES,
                        ApeSdr.UNITS_OUNCE_INCHES,
                        ApeSdr.UNITS_OVERRUNS,
                        ApeSdr.UNITS_PACKETS,
                        ApeSdr.UNITS_POUNDS,
                        ApeSdr.UNITS_PPM,
                        ApeSdr.UNITS_PSI,
                        ApeSdr.UNITS_QWORDS,
                        ApeSdr.UNITS_RADIANS,
                        ApeSdr.UNITS_RESETS,
                        ApeSdr.UNITS_RETRIES,
                        ApeSdr.UNITS_REVOLUTIONS,
                        ApeSdr.UNITS_RPM,
                        ApeSdr.UNITS_SECONDS,
                        ApeSdr.UNITS_SERADIANS,
                        ApeSdr.UNITS_SIEMENS,
                        ApeSdr.UNITS_SIEVERTS,
                        ApeSdr.UNITS_UFARADS,
                        ApeSdr.UNITS_UNCORRECTABLE_ERRORS,
                        ApeSdr.UNITS_UNDERRUNS,
                        ApeSdr.UNITS_UNSPECIFIED,
                        ApeSdr.UNITS_USECONDS,
                        ApeSdr.UNITS_VA,
                        ApeSdr.UNITS_VOLTS,
                        ApeSdr.UNITS_WATTS,
                        ApeSdr.UNITS_WEEK,
                        ApeSdr.UNITS_WORDS,
                        ApeSdr.UNITS_RESERVED1}, new string[] {
                        "0-4294967295"});
            // Meta names the class "apeSdr", which is also the default element name used by
            // WriteXml. Its naming pattern "sdr-[Id]" gives the same text as MakeRn, and its
            // property list holds thirteen entries, covering every serialized attribute except
            // childAction.
            ApeSdr.Meta = new UcsMoMeta("ApeSdr", "apeSdr", "sdr-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] {
                        "read-only"}, new UcsPropertyMeta[] {
                        ApeSdr.DnMeta,
                        ApeSdr.EntityTypeMeta,
                        ApeSdr.EventReadingTypeMeta,
                        ApeSdr.IdMeta,
                        ApeSdr.InstanceMeta,
                        ApeSdr.NameMeta,
                        ApeSdr.RnMeta,
                        ApeSdr.SaclMeta,
                        ApeSdr.Sdr_typeMeta,
                        ApeSdr.SensorIdMeta,
                        ApeSdr.Sensor_typeMeta,
                        ApeSdr.StatusMeta,
                        ApeSdr.UnitsMeta});
        }
        
        /// <summary>
        /// The setter ORs in bit 16 before storing the value. Like the other setters, it never
        /// clears a bit, so assigning the same value again still counts as a change.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }

        /// <summary>
        /// Every public setter from here on follows the same pattern: mark the field's bit, then
        /// store the value. Both happen without checking the value against the allowed lists in the
        /// metadata.
        /// </summary>
        public ushort EntityType {
            get {
                return this.entityType;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_ENTITYTYPE);
                this.entityType = value;
            }
        }
        
        public string EventReadingType {
            get {
                return this.eventReadingType;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_EVENTREADINGTYPE);
                this.eventReadingType = value;
            }
        }
        
        /// <summary>
        /// Changing Id updates only this field and bit 128. The dn and rn values are stored
        /// separately in the base and are not rebuilt from it.
        /// </summary>
        public uint Id {
            get {
                return this.id;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_ID);
                this.id = value;
            }
        }
        
        public string Instance {
            get {
                return this.instance;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_INSTANCE);
                this.instance = value;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_NAME);
                this.name = value;
            }
        }
        
        /// <summary>
        /// Exposes the value read by LoadFromXml. There is no setter, so Sacl can never be marked
        /// dirty.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public string Sdr_type {
            get {
                return this.sdr_type;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_SDR_TYPE);
                this.sdr_type = value;
            }
        }
        
        public uint SensorId {
            get {
                return this.sensorId;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_SENSORID);
                this.sensorId = value;
            }
        }
        
        public uint Sensor_type {
            get {
                return this.sensor_type;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_SENSOR_TYPE);
                this.sensor_type = value;
            }
        }
        
        public string Units {
            get {
                return this.units;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | ApeSdr.FLD_MASK0_UNITS);
                this.units = value;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The child is appended
        /// without any check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "apeSdr" as the element name, which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            this.WriteXml(w, "apeSdr", option);
        }

        /// <summary>
        /// In Dirty mode, nothing is written unless IsDirty reports a change. Otherwise each
        /// attribute is written in every non-Dirty mode, and in Dirty mode only when its bit is
        /// set. For example, after Units = "VOLTS" on a freshly loaded object, a Dirty write gives
        /// an apeSdr element with just units="VOLTS", followed by any dirty children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            if ((option == WriteXmlOption.Dirty && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 1 belongs to the base dn field, which has no flag constant in this class.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_ENTITYTYPE) != 0))) {
                w.WriteAttributeString("entityType", XmlConvert.ToString(this.entityType));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_EVENTREADINGTYPE) != 0))) {
                w.WriteAttributeString("eventReadingType", this.eventReadingType);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_ID) != 0))) {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_INSTANCE) != 0))) {
                w.WriteAttributeString("instance", this.instance);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            // Bit 2 belongs to the base rn field.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Unlike the other attributes, sacl is written only for Default, so any other
            // non-Dirty option leaves it out, and Dirty mode never writes it.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_SDR_TYPE) != 0))) {
                w.WriteAttributeString("sdr_type", this.sdr_type);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_SENSORID) != 0))) {
                w.WriteAttributeString("sensorId", XmlConvert.ToString(this.sensorId));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_SENSOR_TYPE) != 0))) {
                w.WriteAttributeString("sensor_type", XmlConvert.ToString(this.sensor_type));
            }
            // Bit 4 belongs to the base status field, which LoadFromXml fills but this class gives
            // no setter.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & ApeSdr.FLD_MASK0_UNITS) != 0))) {
                w.WriteAttributeString("units", this.units);
            }
            // Bit 8 controls every extra property at once. Each key is passed through
            // FirstCharLower, the counterpart of the FirstCharUpper applied to these keys during
            // loading.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all its attributes and before the
            // end tag, using the same option. In Dirty mode each child then decides for itself
            // whether to write anything.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// IsEmptyElement has to be read before MoveToNextAttribute, because once the reader sits
        /// on an attribute node it reports false, and an empty element could no longer be told
        /// apart from one with content.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml, so the whole loaded
            // subtree shares it.
            this.SetHandle(handle);
            // Attributes are stored directly in the fields rather than through the setters, so
            // loading does not touch dirtyMask0.
            while (r.MoveToNextAttribute()) {
                // If a value cannot be converted, for example entityType="abc" (FormatException)
                // or entityType="70000" (OverflowException), the catch stores the raw text in
                // xtraProperty under the name from FirstCharUpper instead of failing the whole
                // load.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "entityType":
                            this.entityType = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "eventReadingType":
                            this.eventReadingType = r.Value;
                            continue;
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "instance":
                            this.instance = r.Value;
                            continue;
                        case "name":
                            this.name = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "sdr_type":
                            this.sdr_type = r.Value;
                            continue;
                        case "sensorId":
                            this.sensorId = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "sensor_type":
                            this.sensor_type = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "units":
                            this.units = r.Value;
                            continue;
                        default:
                            // Attributes this class does not know are kept in xtraProperty under
                            // the name from FirstCharUpper, so WriteXml can write them back out.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (System.Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag. Reading further here would
            // consume the nodes that come after it, which belong to the parent.
            if (isEmpty) {
                return;
            }
            // Nodes are read until this element's end tag. Each nested element is built and loaded
            // recursively, and that recursive call consumes the child's own end tag, so the next
            // EndElement seen here closes this element. Text, comments and whitespace are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The child is created from its element name by ClassFactory and added to the
                    // list before its attributes and children are loaded.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(uint id) {
            // Builds the relative name from the decimal text of id, for example id 7 gives
            // "sdr-7", which matches the "sdr-[Id]" pattern in Meta.
            return string.Format("sdr-{0}", id.ToString());
        }
    }
}
