/*
 * Declares static metadata for a BIOS token managed object, plus a parameterless constructor. The
 * static constructor builds four property descriptors and then one object descriptor that gathers
 * them. All descriptors are public static readonly, so every instance shares them, and they are
 * set before any member of the class is first used.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
	///BIOS Tokens
	///</summary>
	public class BiosVfSelectMemoryRASConfigurationModular : ZalveroManagedObject
	{
		
		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsPropertyMeta VpSelectMemoryRASConfigurationMeta;

		/// <summary>
		/// Object descriptor listing the four property descriptors in Dn, Rn, Status, value order,
		/// with read-write access for the admin, read-only and user roles.
		/// </summary>
		public static readonly UcsMoMeta Meta;

		/// <summary>
		/// The property descriptors are assigned before Meta because its array reads them; in the
		/// other order it would hold nulls.
		/// </summary>
		static BiosVfSelectMemoryRASConfigurationModular()
		{
			// Dn and Rn are strings of length 0 through 255 with no list of allowed values.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			// Besides the four change states, Status also accepts an empty string.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

			// "platform-default" lets the platform choose; the other four values each select a
			// specific memory RAS mode.
			VpSelectMemoryRASConfigurationMeta = new UcsPropertyMeta("VpSelectMemoryRASConfiguration", "vpSelectMemoryRASConfiguration", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"lockstep","maximum-performance","mirroring","platform-default","sparing"}, new string[]{"0-4294967295"});

			// The relative name keeps the mixed case "SelectMemory-RAS-configuration", which a
			// lookup by name must match exactly.
			Meta = new UcsMoMeta("BiosVfSelectMemoryRASConfiguration", "biosVfSelectMemoryRASConfiguration", "SelectMemory-RAS-configuration", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin", "read-only", "user"}, new UcsPropertyMeta[]{DnMeta, RnMeta, StatusMeta, VpSelectMemoryRASConfigurationMeta});
		}

		#region Constructors

        /// <summary>
        /// Sets no state; the object's shape comes only from the static descriptors.
        /// </summary>
        public BiosVfSelectMemoryRASConfigurationModular() { }
		#endregion

	}
}
