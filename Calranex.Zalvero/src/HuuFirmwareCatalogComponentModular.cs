/*
 * Describes the huuFirmwareCatalogComponent object as read-only static metadata: six property
 * descriptors gathered by one object descriptor whose relative name is keyed by Id. Warning 1591
 * for undocumented public members is off until the restore.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using Calranex.Ucs.Core;

	public class HuuFirmwareCatalogComponentModular : ZalveroManagedObject
	{
		/// <summary>
		/// ComponentName and Description take 0 and 510 as their sixth and seventh arguments, twice
		/// the 255 given to Dn and Rn.
		/// </summary>
		public static readonly UcsPropertyMeta ComponentNameMeta = new UcsPropertyMeta("ComponentName", "componentName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// This is the sole Naming property, uint-typed, and it matches the [Id] placeholder in the
		/// relative-name template "id-[Id]".
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


		/// <summary>
		/// Declared after every property field because static initializers run top to bottom; moved
		/// above them, its array would hold nulls.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("HuuFirmwareCatalogComponent", "huuFirmwareCatalogComponent", "id-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string [] {}, new string [] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { ComponentNameMeta, DescriptionMeta, DnMeta, IdMeta, RnMeta, StatusMeta }
		);
	}
}

#pragma warning restore 1591
