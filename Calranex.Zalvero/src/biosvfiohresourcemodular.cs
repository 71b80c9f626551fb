/*
 * Static metadata for the IOH resource setting object: identity and status descriptors plus one
 * enumerated value property, combined by the Meta field under relative name ioh-resource with
 * admin as its only listed entry.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class BiosVfIOHResourceModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Every non-default choice splits a fixed total between IOH0 and IOH1: 24k plus 40k, 32k
		/// plus 32k, 40k plus 24k, 48k plus 16k and 56k plus 8k each sum to 64k. platform-default
		/// is the sixth option.
		/// </summary>
		public static readonly UcsPropertyMeta VpIOHResourceMeta = new UcsPropertyMeta("VpIOHResource", "vpIOHResource", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"IOH0 24k IOH1 40k", "IOH0 32k IOH1 32k", "IOH0 40k IOH1 24k", "IOH0 48k IOH1 16k", "IOH0 56k IOH1 8k", "platform-default"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Declared after the four property fields so their static initializers have already run
		/// when this array is built.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfIOHResource", "biosVfIOHResource", @"ioh-resource", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIOHResourceMeta });
	}
}
