/*
 * Holds one static UcsMoMeta for "KmipManagement" with third argument "kmip-management". It is
 * ReadOnly at Version152, with a null sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class KmipManagementModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("KmipManagement", "kmipManagement", "kmip-management", _VersionMeta.Version152, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
