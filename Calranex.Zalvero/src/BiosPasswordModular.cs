/*
 * Holds only the static UcsMoMeta for "BiosPassword": ReadOnly, version Version2013e, a null sixth
 * argument, and roles admin, read-only and user.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class BiosPasswordModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosPassword", "biosPassword", "BiosPassword", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
