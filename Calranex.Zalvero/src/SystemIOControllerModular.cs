/*
 * Holds one static UcsMoMeta for "SystemIOController" with third argument "system-io-controller".
 * It is ReadOnly at Version20, with a null sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class SystemIOControllerModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SystemIOController", "systemIOController", "system-io-controller", _VersionMeta.Version20, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
