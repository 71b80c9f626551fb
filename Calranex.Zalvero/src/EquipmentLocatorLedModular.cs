/*
 * Holds the static metadata for a locator LED managed object, with eight property descriptors
 * covering the requested state, the reported color and operational state, identity and naming, and
 * change status. The static constructor creates each descriptor, then Meta gathers them in
 * alphabetical order of property name. A new property therefore needs both a field assignment and
 * an entry in that array. Only AdminState, Dn, Rn and Status are marked ReadWrite; the rest are
 * ReadOnly.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
	///Represents one of the color LED's on a server or chassis. Although the LED is identified as fixed, 
	///the actual color of the LED is typically defined by converting an abstract color to a connector-defined color when the LED is installed. 
	///In microservers, a locator instance represents the LED for all disk carriers.
	///</summary>
	public class EquipmentLocatorLedModular : ZalveroManagedObject
	{
		
		public static readonly UcsPropertyMeta AdminStateMeta;

		public static readonly UcsPropertyMeta ColorMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta IdMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta OperStateMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		static EquipmentLocatorLedModular()
		{
			// AdminState is the writable setting, limited to on, off and inactive; OperState below
			// is a separate read-only property with its own, wider set of values.
			AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"inactive","off","on"}, new string[]{"0-4294967295"});

			ColorMeta = new UcsPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"amber","blue","green","red","unknown"}, new string[]{"0-4294967295"});

			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			// Id is the only property in this class typed as uint rather than string.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});

			// OperState values include eth and fc besides on, off, blinking and unknown, so code
			// reading it cannot treat it as a simple on/off flag.
			OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"blinking","eth","fc","off","on","unknown"}, new string[]{"0-4294967295"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

			// The third argument, locator-led, is a fixed string with no bracketed property
			// placeholder, unlike the pef-[Id] pattern used for platform event filters.
			Meta = new UcsMoMeta("EquipmentLocatorLed", "equipmentLocatorLed", "locator-led", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{AdminStateMeta, ColorMeta, DnMeta, IdMeta, NameMeta, OperStateMeta, RnMeta, StatusMeta});
		}

		#region Constructors

        public EquipmentLocatorLedModular() { }
		#endregion

	}
}
