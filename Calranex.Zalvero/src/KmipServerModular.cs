/*
 * Holds one static UcsMoMeta for "KmipServer", ReadWrite at Version152, with a null sixth argument
 * and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    public class KmipServerModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("KmipServer", "kmipServer", "kmip-server", _VersionMeta.Version152, UcsMoMeta.AccessType.ReadWrite , null, new [] { "admin", "read-only", "user" });
    }
}
