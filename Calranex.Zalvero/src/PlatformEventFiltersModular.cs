/*
 * Provides metadata for a platform event filter entry, pairing a read-only event description with
 * a writable action. The descriptors are created in the static constructor and then collected into
 * Meta, whose naming pattern refers to the Id property.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
	///Server Platform Event Filter Entry
	///</summary>
	public class PlatformEventFiltersModular : ZalveroManagedObject
	{
		
		public static readonly UcsPropertyMeta ActionMeta;

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta EventMeta;

		public static readonly UcsPropertyMeta IdMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		static PlatformEventFiltersModular()
		{
			// Action is limited to none, power-cycle, power-off and reboot.
			ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"none","power-cycle","power-off","reboot"}, new string[]{"0-4294967295"});

			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			EventMeta = new UcsPropertyMeta("Event", "event", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"});

			// Id differs from every other property in these classes: its access type is Nvram and
			// its range is 1-7 rather than 0-4294967295.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Nvram, 0, 510, null, new string[]{}, new string[]{"1-7"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

			// The pattern pef-[Id] carries the Id property name in brackets, tying each entry's
			// name to its Id value.
			Meta = new UcsMoMeta("PlatformEventFilters", "platformEventFilters", "pef-[Id]", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{ActionMeta, DnMeta, EventMeta, IdMeta, RnMeta, StatusMeta});
		}

		#region Constructors

        /// <summary>
        /// Sets no state of its own; the metadata is static and shared by all instances.
        /// </summary>
        public PlatformEventFiltersModular() { }
		#endregion

	}
}
