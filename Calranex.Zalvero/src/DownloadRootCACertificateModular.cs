/*
 * Holds one static UcsMoMeta for "DownloadRootCACertificate" with third argument
 * "Download-Root-CA-Certificate". It is ReadOnly at Version154, with a null sixth argument and the
 * admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class DownloadRootCACertificateModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("DownloadRootCACertificate", "downloadRootCACertificate", "Download-Root-CA-Certificate", _VersionMeta.Version154, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
