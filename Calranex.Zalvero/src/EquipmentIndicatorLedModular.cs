/*
 * Describes the equipmentIndicatorLed object as static metadata: seven read-only or naming
 * properties collected by a read-only object descriptor. The relative-name template carries an
 * [Id] placeholder matching the naming property. Status is checked by pattern instead of a value
 * list. Warning 1591 is suppressed until the restore.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using Calranex.Ucs.Core;

	public class EquipmentIndicatorLedModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta ColorMeta = new UcsPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"amber", "blue", "green", "red", "unknown"}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// This is the only Naming property, and its name matches the [Id] placeholder in the
		/// relative-name template below.
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Allows up to 25 characters from letters, digits, hyphen, dot, colon and underscore. An
		/// empty name also fits the {0,25} count.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,25}", new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"blinking", "eth", "fc", "off", "on", "unknown"}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Accepts up to three comma-terminated change flags followed by an optional final flag.
		/// For example, "created,modified" is one "created," repetition then "modified". An empty
		/// string also fits, since both parts may occur zero times.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Kept after every property field so that its array references initialized descriptors.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentIndicatorLed", "equipmentIndicatorLed", "indicator-led-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string [] {}, new string [] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { ColorMeta, DnMeta, IdMeta, NameMeta, OperStateMeta, RnMeta, StatusMeta }
		);
	}
}

#pragma warning restore 1591
