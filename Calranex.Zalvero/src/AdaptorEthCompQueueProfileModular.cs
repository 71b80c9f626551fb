/*
 * Describes the adaptorEthCompQueueProfile object as static metadata: five property descriptors
 * and one object descriptor that lists them alphabetically. Warning 1591, raised for public
 * members without XML doc comments, stays off until the closing restore.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using Calranex.Ucs.Core;

	public class AdaptorEthCompQueueProfileModular : ZalveroManagedObject
	{
		/// <summary>
		/// This is the only uint property, and its range "1-512" replaces the full 0-4294967295
		/// span that the string properties carry.
		/// </summary>
		public static readonly UcsPropertyMeta CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-512"});


		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Read-only with a fixed range of "1-1", unlike the read-write properties beside it.
		/// </summary>
		public static readonly UcsPropertyMeta RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-1"});


		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


		/// <summary>
		/// Must stay below the property fields. Static initializers run in textual order, so
		/// declaring it first would fill its array with nulls. Its relative name, "eth-comp-q", has
		/// no placeholder.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthCompQueueProfile", "adaptorEthCompQueueProfile", "eth-comp-q", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string [] {}, new string [] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { CountMeta, DnMeta, RingSizeMeta, RnMeta, StatusMeta }
		);
	}
}

#pragma warning restore 1591
