/*
 * Exposes one static UcsMoMeta for class "AdaptorConnectorInfo", tag "adaptorConnectorInfo". It is
 * marked ReadOnly at Version155 and open to the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class AdaptorConnectorInfoModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("AdaptorConnectorInfo", "adaptorConnectorInfo", "ConnectorInfo", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
