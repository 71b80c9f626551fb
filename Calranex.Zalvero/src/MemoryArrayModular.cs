/*
 * Describes the MemoryArray managed object with seventeen static property descriptors and one
 * object descriptor. Twelve properties are ReadOnly, Id alone is Naming, and DimmBlackList, Dn, Rn
 * and Status are ReadWrite. Of the memory-specific properties, that leaves DimmBlackList as the
 * only one open to writing. Meta is assigned last and takes the descriptors in the same
 * alphabetical order as the fields. Adding a property therefore needs three things: a field, an
 * assignment before Meta, and an entry in that array.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;

    
    ///<summary>
    ///ZalveroManagedObject class
    ///</summary>
    public class MemoryArrayModular : ZalveroManagedObject {

        public static readonly UcsPropertyMeta CurrCapacityMeta;
        public static readonly UcsPropertyMeta DimmBlackListMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FailedMemoryMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta IgnoredMemoryMeta;
        public static readonly UcsPropertyMeta MaxDevicesMeta;
        public static readonly UcsPropertyMeta MemoryConfigurationMeta;
        public static readonly UcsPropertyMeta MemoryRASPossibleMeta;
        public static readonly UcsPropertyMeta NumOfFailedDimmsMeta;
        public static readonly UcsPropertyMeta NumOfIgnoredDimmsMeta;
        public static readonly UcsPropertyMeta OverallDIMMStatusMeta;
        public static readonly UcsPropertyMeta PopulatedMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta RedundantMemoryMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;        

        public static readonly UcsMoMeta Meta;

        public MemoryArrayModular() {}
        /// <summary>
        /// Static readonly fields can be assigned only here or in initializers. The runtime runs
        /// this once, before the type's static members are first read or an instance is created.
        /// </summary>
        static MemoryArrayModular() {

        // Typed string yet given both a numeric range and the listed word unspecified.
        // FailedMemory, IgnoredMemory and RedundantMemory repeat this shape, while MaxDevices and
        // Populated narrow the range to 0-65535.
        CurrCapacityMeta = new UcsPropertyMeta("CurrCapacity", "currCapacity", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});

        // Six listed entries spell two settings in capitalized, lowercase and enable/disable
        // forms.
        DimmBlackListMeta = new UcsPropertyMeta("DimmBlackList", "dimmBlackList", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disable", "disabled", "enable", "enabled"}, new string[] {"0-4294967295"});

        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        FailedMemoryMeta = new UcsPropertyMeta("FailedMemory", "failedMemory", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});

        // Id is a uint restricted to 1-8 and fills the bracket in memarray-[Id]. For example, Id 3
        // gives memarray-3, so only eight distinct names of that form exist.
        IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"1-8"});

        IgnoredMemoryMeta = new UcsPropertyMeta("IgnoredMemory", "ignoredMemory", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});

        MaxDevicesMeta = new UcsPropertyMeta("MaxDevices", "maxDevices", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-65535"});

        // MemoryConfiguration, MemoryRASPossible and the two DIMM counters pass 0 and 510 in the
        // slots where Dn and Rn pass 0 and 255. They also carry no value list.
        MemoryConfigurationMeta = new UcsPropertyMeta("MemoryConfiguration", "memoryConfiguration", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        MemoryRASPossibleMeta = new UcsPropertyMeta("MemoryRASPossible", "memoryRASPossible", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        NumOfFailedDimmsMeta = new UcsPropertyMeta("NumOfFailedDimms", "numOfFailedDimms", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        NumOfIgnoredDimmsMeta = new UcsPropertyMeta("NumOfIgnoredDimms", "numOfIgnoredDimms", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        // Takes one of five words: amber, blue, green, red or unknown.
        OverallDIMMStatusMeta = new UcsPropertyMeta("OverallDIMMStatus", "overallDIMMStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"amber", "blue", "green", "red", "unknown"}, new string[] {"0-4294967295"});

        PopulatedMeta = new UcsPropertyMeta("Populated", "populated", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-65535"});

        // Presence lists twelve states, running from empty and equipped through mismatch and
        // missing to unknown.
        PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown"}, new string[] {"0-4294967295"});

        RedundantMemoryMeta = new UcsPropertyMeta("RedundantMemory", "redundantMemory", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});

        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        // The first string array names FaultInst and MemoryUnit, where the BIOS and boot classes
        // pass an empty array.
        Meta = new UcsMoMeta("MemoryArray", "memoryArray", "memarray-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {"FaultInst","MemoryUnit"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { CurrCapacityMeta, DimmBlackListMeta, DnMeta, FailedMemoryMeta, IdMeta, IgnoredMemoryMeta, MaxDevicesMeta, MemoryConfigurationMeta, MemoryRASPossibleMeta, NumOfFailedDimmsMeta, NumOfIgnoredDimmsMeta, OverallDIMMStatusMeta, PopulatedMeta, PresenceMeta, RedundantMemoryMeta, RnMeta, StatusMeta });

        }

    }
}
