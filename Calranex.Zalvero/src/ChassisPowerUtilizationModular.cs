/*
 * Describes a read-only power-utilization object for a chassis as static metadata. Five
 * UcsPropertyMeta fields, all with ReadOnly access, feed a UcsMoMeta whose own access is Read and
 * whose rn text is the fixed word "utilization". Nothing here sets or computes utilization values;
 * the class only declares these descriptors.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class ChassisPowerUtilizationModular : ZalveroManagedObject
    {
        /// <summary>
        /// The utilization figures are typed as string and carry neither numeric bounds nor a value
        /// list, so no range or format for them is recorded here.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ChassisUtilizationMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ChassisUtilization", "chassisUtilization", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Server utilization is split into two fixed properties, Server1Utilization and
        /// Server2Utilization. A third server would need its own field plus an entry in Meta's
        /// array.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta Server1UtilizationMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Server1Utilization", "server1Utilization", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta Server2UtilizationMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Server2Utilization", "server2Utilization", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta lists the properties in name order, with ChassisUtilization first. It must remain
        /// below them because static field initializers run in source order.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("ChassisPowerUtilization", "chassisPowerUtilization", "utilization", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new string[] {  }, new [] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { ChassisUtilizationMeta, DnMeta, RnMeta, Server1UtilizationMeta, Server2UtilizationMeta});
    }
}
