/*
 * Holds one static UcsMoMeta for "FanPolicy", ReadWrite at Version155, with a null sixth argument
 * and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    public class FanPolicyModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FanPolicy", "fanPolicy", "FanPolicy", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadWrite , null, new [] { "admin", "read-only", "user" });
    }
}
