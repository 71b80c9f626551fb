/*
 * Describes, only through static metadata, a record with a description, an id, a float
 * temperature, a collection timestamp and Dn, Rn and Status fields. The static constructor builds
 * seven property descriptors and then passes all of them, in alphabetical order, to Meta. Meta
 * also receives an empty name list and the admin, read-only and user roles.
 */
using System.Xml.XPath;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class MemoryUnitEnvStatsModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DescriptionMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TemperatureMeta;

        public static readonly UcsPropertyMeta TimeCollectedMeta;

        public static readonly UcsMoMeta Meta;

        public MemoryUnitEnvStatsModular()
        {
        }

        static MemoryUnitEnvStatsModular()
        {
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // Unlike the pattern used for Status in the other two classes, this Status uses a
            // fixed value list whose first entry is the empty string, so a blank status is listed
            // explicitly beside created, deleted, modified and removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	""
			, 	"created"
			, 	"deleted"
			, 	"modified"
			, 	"removed"
			}, new string[]
            {	"0-4294967295"
			});
            TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(float), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // The pattern takes four digits, dash, two digits, dash, two digits, a literal T, then
            // hours, minutes and seconds as two digits each separated by colons. An optional dot
            // followed by exactly three digits may come last, and only that fraction group is
            // optional.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]
            {	}, new string[]
            {	"0-4294967295"
			});
            // Must follow all seven assignments above, because the property array reads those
            // fields. The rn text dimm-env-stats has no bracketed token, and the name
            // MemoryUnitEnvStats used here also appears in MemoryUnitModular's Meta name list.
            Meta = new UcsMoMeta("MemoryUnitEnvStats", "memoryUnitEnvStats", "dimm-env-stats", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[]
            {	}, new string[]
            {	"admin"
			, 	"read-only"
			, 	"user"
			}, new UcsPropertyMeta[]
            {	DescriptionMeta
			, 	DnMeta
			, 	IdMeta
			, 	RnMeta
			, 	StatusMeta
			, 	TemperatureMeta
			, 	TimeCollectedMeta
			});
        }
    }
}
