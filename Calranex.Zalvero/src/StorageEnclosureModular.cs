/*
 * Describes a storage enclosure as static metadata: a read-only description, a drive power policy
 * chosen from two values, and the shared identity and status descriptors, all gathered into Meta.
 * Meta differs from the other types here in two ways: it names four related type names in its
 * first array, and it grants the admin, read-only and user roles.
 */
namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///Storage enclosure compute information
    ///This class is automatically generated from UCS model, edit at your own risk
    ///</summary>
    public class StorageEnclosureModular : ZalveroManagedObject {
        /// <summary>
        /// Description passes 0 and 510 where Dn and Rn pass 0 and 255. It is ReadOnly, while the
        /// other four descriptors are ReadWrite.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// Only two values are listed, active and power-save, with no platform-default entry,
        /// unlike the BIOS setting types.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DrivePowerPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DrivePowerPolicy", "drivePowerPolicy", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "active", "power-save"}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 
                null, null, null, new string[] {
                    "", "created", "deleted", "modified", "removed"}
                 , new string[] {"0-4294967295"});
        
        /// <summary>
        /// The first array, empty in every other type here, names four StorageEnclosureDisk types.
        /// The fixed hyphenated label enc-1 sits in the third argument, where the other types use a
        /// descriptive label.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageEnclosure", "storageEnclosure", "enc-1", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                    "StorageEnclosureDisk", 
                    "StorageEnclosureDiskFwHelper", 
                    "StorageEnclosureDiskSlotEp", 
                    "StorageEnclosureDiskSlotZoneHelper"}
                    , new string[] {
                    "admin", "read-only", "user"}
                    , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DescriptionMeta, 
                    DnMeta, 
                    DrivePowerPolicyMeta, 
                    RnMeta, 
                    StatusMeta}
                    );
        
        public StorageEnclosureModular() {
        }
    }
}
