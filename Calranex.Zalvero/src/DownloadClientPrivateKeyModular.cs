/*
 * Holds one static UcsMoMeta for "DownloadClientPrivateKey" with third argument
 * "Download-Client-private-key". It is ReadOnly at Version155, with a null sixth argument and the
 * admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class DownloadClientPrivateKeyModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("DownloadClientPrivateKey", "downloadClientPrivateKey", "Download-Client-private-key", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
