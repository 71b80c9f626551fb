/*
 * Metadata for a processor environment statistics record: seven property descriptors, all
 * ReadWrite and Version2013e, wrapped by a Meta field whose own access type is ReadOnly, unlike
 * the Create used by every other class in this document. Temperature is the only float-typed
 * property.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class ProcessorEnvStatsModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Id is typed uint with both bound slots null. Its range string, 0 to 4294967295, is the
		/// full uint span, so the range adds no limit beyond the type.
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(float), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern requires four digits, a dash, two digits, a dash, two digits, a literal T,
		/// then three two-digit groups separated by colons, with an optional dot and three digits.
		/// It has no time-zone part.
		/// </summary>
		public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Placed after all seven fields it gathers, since static initializers run top to bottom.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ProcessorEnvStats", "processorEnvStats", @"env-stats", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DescriptionMeta, DnMeta, IdMeta, RnMeta, StatusMeta, TemperatureMeta, TimeCollectedMeta });
	}
}
