/*
 * Describes the biosVfCPUFrequencyFloor setting as static metadata: Dn, Rn, Status and the setting
 * itself, gathered by one object descriptor. Warning 1591 for public members without XML comments
 * is off until the restore.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
	using Calranex.Ucs.Core;

	public class BiosVfCPUFrequencyFloorModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


		/// <summary>
		/// Both "Disabled"/"Enabled" and lower-case "disabled"/"enabled" are listed as allowed
		/// values, alongside "platform-default".
		/// </summary>
		public static readonly UcsPropertyMeta VpCPUFrequencyFloorMeta = new UcsPropertyMeta("VpCPUFrequencyFloor", "vpCPUFrequencyFloor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});


		/// <summary>
		/// Writable and admin-only, with the fixed relative name "CPU-FreqFloor". It is declared
		/// last because its array reads the static fields above during initialization.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfCPUFrequencyFloor", "biosVfCPUFrequencyFloor", "CPU-FreqFloor", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string [] {}, new string [] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCPUFrequencyFloorMeta }
		);
	}
}

#pragma warning restore 1591
