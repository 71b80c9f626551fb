/*
 * Declares the metadata for a BIOS token that selects the CPU energy and performance bias,
 * following the same static pattern as the other BIOS token class. Four property descriptors are
 * built in the static constructor and then bundled into the class descriptor Meta.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
	///BIOS Tokens
	///</summary>
	public class BiosVfCPUEnergyPerformanceModular : ZalveroManagedObject
	{
		
		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsPropertyMeta VpCPUEnergyPerformanceMeta;

		public static readonly UcsMoMeta Meta;

		static BiosVfCPUEnergyPerformanceModular()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});

			// Five values are allowed, all lower case: performance, the two balanced settings,
			// energy-efficient and platform-default.
			VpCPUEnergyPerformanceMeta = new UcsPropertyMeta("VpCPUEnergyPerformance", "vpCPUEnergyPerformance", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"balanced-energy","balanced-performance","energy-efficient","performance","platform-default"}, new string[]{"0-4294967295"});

			// Unlike the other classes here, the role list names only admin, leaving out read-only
			// and user.
			Meta = new UcsMoMeta("BiosVfCPUEnergyPerformance", "biosVfCPUEnergyPerformance", "CPU-EngPerfBias", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin"}, new UcsPropertyMeta[]{DnMeta, RnMeta, StatusMeta, VpCPUEnergyPerformanceMeta});
		}

		#region Constructors

        /// <summary>
        /// Adds no state of its own; all metadata lives in the static fields shared by every
        /// instance.
        /// </summary>
        public BiosVfCPUEnergyPerformanceModular() { }
		#endregion

	}
}
