/*
 * Describes the biosVfAltitude setting as static metadata: four property descriptors and an object
 * descriptor that lists them alphabetically. Warning 1591 for undocumented public members is
 * suppressed until the restore.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using Calranex.Ucs.Core;

	public class BiosVfAltitudeModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


		/// <summary>
		/// The allowed values sort as text, not by height, so "1500-m" comes before "300-m". "auto"
		/// and "platform-default" are the two non-numeric choices.
		/// </summary>
		public static readonly UcsPropertyMeta VpAltitudeMeta = new UcsPropertyMeta("VpAltitude", "vpAltitude", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1500-m", "300-m", "3000-m", "900-m", "auto", "platform-default"}, new string[] {"0-4294967295"});


		/// <summary>
		/// Only the "admin" role is listed, and the relative name "Altitude-Param" is fixed. It
		/// stays last so that the fields it references are already initialized.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAltitude", "biosVfAltitude", "Altitude-Param", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string [] {}, new string [] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpAltitudeMeta }
		);
	}
}

#pragma warning restore 1591
