/*
 * Holds a single static UcsMoMeta that describes "AdvancedPowerProfile" as ReadOnly from
 * Version155. It has a null sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class AdvancedPowerProfileModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("AdvancedPowerProfile", "advancedPowerProfile", "advanced-power-profile", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
