/*
 * Holds one static UcsMoMeta for "SuggestedStorageControllerSecurityKey", whose third argument
 * repeats the class name. It is ReadOnly at Version22, with a null sixth argument and the admin,
 * read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class SuggestedStorageControllerSecurityKeyModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("SuggestedStorageControllerSecurityKey", "suggestedStorageControllerSecurityKey", "SuggestedStorageControllerSecurityKey", _VersionMeta.Version22, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
