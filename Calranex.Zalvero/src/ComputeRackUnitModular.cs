/*
 * Holds one static UcsMoMeta for "ComputeRackUnit" with third argument "Rack-Server". It is
 * ReadOnly from Version151f, with a null sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class ComputeRackUnitModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("ComputeRackUnit", "computeRackUnit", "Rack-Server", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
