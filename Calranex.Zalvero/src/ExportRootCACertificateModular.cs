/*
 * Holds one static UcsMoMeta for "ExportRootCACertificate", tag "exportRootCACertificate". It is
 * ReadOnly at Version2013e, with a null sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class ExportRootCACertificateModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExportRootCACertificate", "exportRootCACertificate", "Root-CA-csrtificate", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
