/*
 * Holds the static UcsMoMeta for "CommRedfish". It is ReadOnly at Version151f, yet still passes
 * "Dn:dn" as the sixth argument, with the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class CommRedfishModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommRedfish", "commRedfish", "RedFish", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly , new [] { @"Dn:dn" }, new [] { "admin", "read-only", "user" });
    }
}
