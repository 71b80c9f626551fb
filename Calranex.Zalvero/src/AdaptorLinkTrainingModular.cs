/*
 * Exposes one static UcsMoMeta for "AdaptorLinkTraining", whose third argument "link-training"
 * differs from the class name. It is ReadOnly at Version155 for the admin, read-only and user
 * roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class AdaptorLinkTrainingModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("AdaptorLinkTraining", "adaptorLinkTraining", "link-training", _VersionMeta.Version155, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
