/*
 * Defines the metadata for the IodController object: four static property metas, all with access
 * code 2, gathered into a UcsMoMeta with access code 1. The class holds no instance members, and
 * Meta is declared after the fields it lists so that none of them is still null when it is built.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class IodControllerModular : ZalveroManagedObject
    {
        /// <summary>
        /// Unlike the adaptor's Description, which is bounded by 0 and 64, this Description passes
        /// empty nullable bounds, so no length limits are given.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(), new uint?(), (string)null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(0U), new uint?((uint)byte.MaxValue), (string)null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(0U), new uint?((uint)byte.MaxValue), (string)null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(), new uint?(), (string)null, new string[5]
        {
            "",
            "created",
            "deleted",
            "modified",
            "removed"
        }, new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The fixed name iod takes no property token. The first array names three snapshot types,
        /// and the second holds only read-only.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IodController", "iodController", "iod", _VersionMeta.Version2013e, (UcsMoMeta.AccessType)1, new string[3]
        {
          "IodSnapshotCancel",
          "IodSnapshotStart",
          "IodSnapshotStatus"
        }, new string[1]
        {
          "read-only"
        }, new UcsPropertyMeta[4]
          {
            IodControllerModular.DescriptionMeta,
            IodControllerModular.DnMeta,
            IodControllerModular.RnMeta,
            IodControllerModular.StatusMeta
          });
    }
}
