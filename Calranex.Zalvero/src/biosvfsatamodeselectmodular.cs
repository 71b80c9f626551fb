/*
 * Follows the same layout as the IOH resource setting: Dn, Rn and Status descriptors, one
 * enumerated value property, and a Meta field built last that gathers all four under Version2013e.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class BiosVfSataModeSelectModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Four values are listed, the last being platform-default as in the IOH resource setting.
		/// One value contains embedded spaces, and those spaces belong to the value itself.
		/// </summary>
		public static readonly UcsPropertyMeta VpSataModeSelectMeta = new UcsPropertyMeta("VpSataModeSelect", "vpSataModeSelect", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"AHCI", "Disabled", "LSI SW RAID", "platform-default"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The relative name Pch-Sata-Mode is mixed case, unlike the lowercase names in the other
		/// files. It is declared last so the property fields are initialized before the array
		/// references them.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSataModeSelect", "biosVfSataModeSelect", @"Pch-Sata-Mode", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpSataModeSelectMeta });
	}
}
