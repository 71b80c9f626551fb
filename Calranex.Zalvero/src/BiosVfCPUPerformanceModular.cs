/*
 * Describes the metadata for one CPU performance setting. Dn, Rn and Status descriptors and one
 * value descriptor all carry the same version. An object descriptor with the fixed relative name
 * CPU-Performance collects the four. Unlike user-[Id], that name embeds no property, and the class
 * holds only static data.
 */
namespace Calranex.Zalvero
{
    /// <summary>
    /// Provides functionality to define Infrastructure attributes
    /// </summary>
    public class BiosVfCPUPerformanceModular : ZalveroManagedObject
    {
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

                /// <summary>
                /// Status is checked against a list of single values here, where the read-only
                /// types use a comma-separated pattern.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

                /// <summary>
                /// These five strings are the only values listed for the setting, with custom
                /// alongside the named profiles and platform-default.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpCPUPerformanceMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpCPUPerformance", "vpCPUPerformance", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"custom", "enterprise", "high-throughput", "hpc", "platform-default"}, new string[] { "0-4294967295" });

                /// <summary>
                /// Must stay below the four fields it gathers, because static initializers run top
                /// to bottom.
                /// </summary>
                public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfCPUPerformance", "biosVfCPUPerformance", "CPU-Performance", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {  "admin",  "read-only",  "user", }, new[] { DnMeta, RnMeta, StatusMeta, VpCPUPerformanceMeta });

        /// <summary>
        /// The empty static constructor ties initialization to the first use of the class.
        /// </summary>
        static BiosVfCPUPerformanceModular()
        {
        }
    }
}
