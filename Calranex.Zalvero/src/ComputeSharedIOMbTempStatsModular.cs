/*
 * Describes the computeSharedIOMbTempStats object as static metadata: nine property descriptors,
 * all ReadOnly, collected alphabetically by one ReadOnly object descriptor. The temperatures are
 * typed as strings. Three of them list an empty string as their only enumerated value, while the
 * two Ioh entries list none. Warning 1591 is suppressed until the restore.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using Calranex.Ucs.Core;

	public class ComputeSharedIOMbTempStatsModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta AmbientTempMeta = new UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {""}, new string[] {"0-4294967295"});


		/// <summary>
		/// Here Dn and Rn are read-only, whereas the BIOS and adaptor descriptors mark them
		/// read-write.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta FrontTempMeta = new UcsPropertyMeta("FrontTemp", "frontTemp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {""}, new string[] {"0-4294967295"});


		/// <summary>
		/// Unlike the ambient, front and rear readings, this one has an empty allowed-value list.
		/// </summary>
		public static readonly UcsPropertyMeta Ioh1TempMeta = new UcsPropertyMeta("Ioh1Temp", "ioh1Temp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta Ioh2TempMeta = new UcsPropertyMeta("Ioh2Temp", "ioh2Temp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta RearTempMeta = new UcsPropertyMeta("RearTemp", "rearTemp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {""}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


		/// <summary>
		/// The pattern expects a four-digit year, a two-digit month and day, a literal T, and
		/// hours:minutes:seconds in two digits each. After that may come one optional group of a
		/// dot and exactly three fractional digits, and that whole group may be absent.
		/// </summary>
		public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Declared last so that the nine fields in its array are initialized first. Its relative
		/// name is the fixed "temp-stats".
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeSharedIOMbTempStats", "computeSharedIOMbTempStats", "temp-stats", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string [] {}, new string [] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AmbientTempMeta, DnMeta, FrontTempMeta, Ioh1TempMeta, Ioh2TempMeta, RearTempMeta, RnMeta, StatusMeta, TimeCollectedMeta }
		);
	}
}

#pragma warning restore 1591
