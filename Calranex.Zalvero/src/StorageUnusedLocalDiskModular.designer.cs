namespace Calranex.Zalvero
{
    using System;
    using Calranex.Ucs.Core;
    
    
    ///<summary>
    ///This class represents the managed object <b>StorageUnusedLocalDisk</b><br />
    ///Meta info for generated faceplate object
    ///</summary>
    public class StorageUnusedLocalDiskModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta CoercedSizeMeta = new UcsPropertyMeta("CoercedSize", "coercedSize", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MediaTypeMeta = new UcsPropertyMeta("MediaType", "mediaType", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PdStatusMeta = new UcsPropertyMeta("PdStatus", "pdStatus", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"", "created", "deleted", "modified", "removed"}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageUnusedLocalDisk", "storageUnusedLocalDisk", "pd-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {CoercedSizeMeta, DnMeta, HealthMeta, IdMeta, MediaTypeMeta, PdStatusMeta, RnMeta, StatusMeta, VendorMeta});

        public StorageUnusedLocalDiskModular() :
                base(Meta)
        {
        }
        static StorageUnusedLocalDiskModular()
        {
        }
    }

}
