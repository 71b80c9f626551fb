/*
 * Holds one static UcsMoMeta for "GeneratedStorageControllerKeyId", whose third argument repeats
 * the class name. It is ReadOnly at Version151x, with a null sixth argument and the admin,
 * read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class GeneratedStorageControllerKeyIdModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("GeneratedStorageControllerKeyId", "generatedStorageControllerKeyId", "GeneratedStorageControllerKeyId", _VersionMeta.Version151x, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
