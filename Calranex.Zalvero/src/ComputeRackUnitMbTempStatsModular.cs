/*
 * Holds one static UcsMoMeta for "ComputeRackUnitMbTempStats", with third argument
 * "MOTHERBOARD-TEMPERATURE-STATISTICS". It is ReadOnly at Version151f, with a null sixth argument
 * and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class ComputeRackUnitMbTempStatsModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeRackUnitMbTempStats", "computeRackUnitMbTempStats", "MOTHERBOARD-TEMPERATURE-STATISTICS", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
