/*
 * Holds one static UcsMoMeta for "EquipmentPsuColdRedundancy", ReadWrite from Version151f. Unlike
 * the writable BiosVf metas, it passes null rather than "Dn:dn" as the sixth argument, and it
 * grants the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    public class EquipmentPsuColdRedundancyModular : ZalveroManagedObject
    {
        /// <summary>
        /// The rn is "GARVILIA-controlled-redundancy".
        /// </summary>
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("EquipmentPsuColdRedundancy", "equipmentPsuColdRedundancy", "GARVILIA-controlled-redundancy", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite , null, new [] { "admin", "read-only", "user" });
    }
}
