/*
 * Holds one static UcsMoMeta for "KmipServerLogin" with the short third argument "login". It is
 * ReadOnly at Version152, with a null sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class KmipServerLoginModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("KmipServerLogin", "kmipServerLogin", "login", _VersionMeta.Version152, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
