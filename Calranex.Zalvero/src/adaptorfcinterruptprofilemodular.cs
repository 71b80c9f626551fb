/*
 * Describes the interrupt profile object through static metadata only: four property descriptors,
 * all tagged Version2013e, and one object descriptor with relative name fc-int that references
 * them.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class AdaptorFcInterruptProfileModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Mode takes one of exactly three enumerated strings: INTx, MSI and MSIx. It is the only
		/// property here besides Status with an enumeration.
		/// </summary>
		public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"INTx", "MSI", "MSIx"}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Must stay after the four fields it references, since static fields initialize top to
		/// bottom and an earlier placement would store nulls in the array. Its second string list
		/// includes read-only alongside admin and user.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcInterruptProfile", "adaptorFcInterruptProfile", @"fc-int", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, ModeMeta, RnMeta, StatusMeta });
	}
}
