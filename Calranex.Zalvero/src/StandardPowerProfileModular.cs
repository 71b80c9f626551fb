/*
 * Holds one static UcsMoMeta for "StandardPowerProfile" with third argument
 * "standard-power-profile". It is ReadOnly at Version155, with a null sixth argument and the
 * admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class StandardPowerProfileModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StandardPowerProfile", "standardPowerProfile", "standard-power-profile", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
