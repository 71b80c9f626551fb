/*
 * Holds one static UcsMoMeta for "ExportClientPrivateKey" with the all-lowercase third argument
 * "export-client-private-key". It is ReadOnly at Version155, with a null sixth argument and the
 * admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class ExportClientPrivateKeyModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExportClientPrivateKey", "exportClientPrivateKey", "export-client-private-key", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
