/*
 * Describes a memory unit purely as static metadata: twenty property descriptors, mostly strings
 * that are either free or checked against value lists, followed by the class-level Meta that
 * gathers them. The static constructor assigns every descriptor first and Meta last, because
 * Meta's property array reads each of them. Id is the only property marked Naming, and its name
 * appears in the bracketed token of the rn text mem-[Id].
 */
using System.Xml.XPath;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class MemoryUnitModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta ArrayMeta;

        public static readonly UcsPropertyMeta BankLocatorMeta;

        public static readonly UcsPropertyMeta CapacityMeta;

        public static readonly UcsPropertyMeta ClockMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FormFactorMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta LocationMeta;

        public static readonly UcsPropertyMeta MemoryTypeDetailMeta;

        public static readonly UcsPropertyMeta ModelMeta;

        public static readonly UcsPropertyMeta OperStateMeta;

        public static readonly UcsPropertyMeta OperabilityMeta;

        public static readonly UcsPropertyMeta PresenceMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsPropertyMeta VisibilityMeta;

        public static readonly UcsPropertyMeta WidthMeta;

        public static readonly UcsMoMeta Meta;

        public MemoryUnitModular()
        {
        }

        static MemoryUnitModular()
        {
            // Array is the only ushort property and Id the only uint one; every other property
            // here, including Capacity, Clock and Width, is typed as string.
            ArrayMeta = new UcsPropertyMeta("Array", "array", typeof(ushort), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // BankLocator, Location, MemoryTypeDetail, Model, Serial and Vendor pass 0u and 510u
            // in the two numeric slots, while Dn and Rn pass 0u and 255u; the remaining properties
            // pass null there.
            BankLocatorMeta = new UcsPropertyMeta("BankLocator", "bankLocator", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // Capacity's value list holds only unspecified, alongside the full uint range string;
            // Clock and Width pair the same single word with 0-65535, the ushort range, instead.
            CapacityMeta = new UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"unspecified"
			}, new string[]
            {	"0-4294967295"
			});
            ClockMeta = new UcsPropertyMeta("Clock", "clock", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"unspecified"
			}, new string[]
            {	"0-65535"
			});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // Value lists in this class are kept in ordinal order, so upper-case entries such as
            // Unknown sort before lower-case ones such as undiscovered; Type and Presence follow
            // the same order.
            FormFactorMeta = new UcsPropertyMeta("FormFactor", "formFactor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"DIMM"
			, 	"FB-DIMM"
			, 	"Other"
			, 	"RIMM"
			, 	"SIMM"
			, 	"SODIMM"
			, 	"SRIMM"
			, 	"TSOP"
			, 	"Unknown"
			, 	"undiscovered"
			}, new string[]
            {	"0-4294967295"
			});
            // No other property in the three classes uses Naming; the rn text mem-[Id] given to
            // Meta refers to this property by name.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            LocationMeta = new UcsPropertyMeta("Location", "location", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            MemoryTypeDetailMeta = new UcsPropertyMeta("MemoryTypeDetail", "memoryTypeDetail", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // OperState and Operability carry the same values in the same order, so a value added
            // to only one list will be missing from the other.
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"accessibility-problem"
			, 	"auto-upgrade"
			, 	"bios-post-timeout"
			, 	"chassis-limit-exceeded"
			, 	"config"
			, 	"decomissioning"
			, 	"degraded"
			, 	"disabled"
			, 	"discovery"
			, 	"discovery-failed"
			, 	"equipment-problem"
			, 	"fabric-conn-problem"
			, 	"fabric-unsupported-conn"
			, 	"identify"
			, 	"identity-unestablishable"
			, 	"inoperable"
			, 	"malformed-fru"
			, 	"not-supported"
			, 	"operable"
			, 	"peer-comm-problem"
			, 	"performance-problem"
			, 	"post-failure"
			, 	"power-problem"
			, 	"powered-off"
			, 	"removed"
			, 	"thermal-problem"
			, 	"unknown"
			, 	"upgrade-problem"
			, 	"voltage-problem"
			}, new string[]
            {	"0-4294967295"
			});
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"accessibility-problem"
			, 	"auto-upgrade"
			, 	"bios-post-timeout"
			, 	"chassis-limit-exceeded"
			, 	"config"
			, 	"decomissioning"
			, 	"degraded"
			, 	"disabled"
			, 	"discovery"
			, 	"discovery-failed"
			, 	"equipment-problem"
			, 	"fabric-conn-problem"
			, 	"fabric-unsupported-conn"
			, 	"identify"
			, 	"identity-unestablishable"
			, 	"inoperable"
			, 	"malformed-fru"
			, 	"not-supported"
			, 	"operable"
			, 	"peer-comm-problem"
			, 	"performance-problem"
			, 	"post-failure"
			, 	"power-problem"
			, 	"powered-off"
			, 	"removed"
			, 	"thermal-problem"
			, 	"unknown"
			, 	"upgrade-problem"
			, 	"voltage-problem"
			}, new string[]
            {	"0-4294967295"
			});
            // Presence has its own list, separate from the two state lists above, although entries
            // such as not-supported and unknown appear in both.
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"empty"
			, 	"equipped"
			, 	"equipped-identity-unestablishable"
			, 	"equipped-not-primary"
			, 	"equipped-with-malformed-fru"
			, 	"inaccessible"
			, 	"mismatch"
			, 	"mismatch-identity-unestablishable"
			, 	"missing"
			, 	"not-supported"
			, 	"unauthorized"
			, 	"unknown"
			}, new string[]
            {	"0-4294967295"
			});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // Uses the same comma-list pattern as BiosPlatformDefaultsModular; for example,
            // removed,created,modified,deleted matches by using all three comma groups plus the
            // final name, while a fifth name does not fit within those groups.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // DDR2 FB-DIMM and FBD2 are separate entries, and the list ends with the lower-case
            // undiscovered that FormFactor also uses.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"3DRAM"
			, 	"CDRAM"
			, 	"DDR"
			, 	"DDR2"
			, 	"DDR2 FB-DIMM"
			, 	"DDR3"
			, 	"DDR4"
			, 	"DRAM"
			, 	"EDRAM"
			, 	"EEPROM"
			, 	"EPROM"
			, 	"FBD2"
			, 	"FEPROM"
			, 	"FLASH"
			, 	"Other"
			, 	"RAM"
			, 	"RDRAM"
			, 	"ROM"
			, 	"SDRAM"
			, 	"SGRAM"
			, 	"SRAM"
			, 	"Unknown"
			, 	"VRAM"
			, 	"undiscovered"
			}, new string[]
            {	"0-4294967295"
			});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            VisibilityMeta = new UcsPropertyMeta("Visibility", "visibility", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"no"
			, 	"unknown"
			, 	"yes"
			}, new string[]
            {	"0-4294967295"
			});
            WidthMeta = new UcsPropertyMeta("Width", "width", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	"unspecified"
			}, new string[]
            {	"0-65535"
			});
            // Placed last so that its property array, which lists all twenty descriptors in
            // ordinal order, sees each one already assigned; a descriptor left out of that array
            // would be built but never given to Meta. The name list holds FaultInst and
            // MemoryUnitEnvStats, and the latter matches the name MemoryUnitEnvStatsModular gives
            // its own Meta.
            Meta = new UcsMoMeta("MemoryUnit", "memoryUnit", "mem-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[]
            {	"FaultInst"
			, 	"MemoryUnitEnvStats"
			}, new string[]
            {	"admin"
			, 	"read-only"
			, 	"user"
			}, new UcsPropertyMeta[]
            {	ArrayMeta
			, 	BankLocatorMeta
			, 	CapacityMeta
			, 	ClockMeta
			, 	DnMeta
			, 	FormFactorMeta
			, 	IdMeta
			, 	LocationMeta
			, 	MemoryTypeDetailMeta
			, 	ModelMeta
			, 	OperStateMeta
			, 	OperabilityMeta
			, 	PresenceMeta
			, 	RnMeta
			, 	SerialMeta
			, 	StatusMeta
			, 	TypeMeta
			, 	VendorMeta
			, 	VisibilityMeta
			, 	WidthMeta
			});
        }
    }
}
