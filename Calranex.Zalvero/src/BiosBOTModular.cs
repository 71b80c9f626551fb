namespace Calranex.Zalvero {
    
    
    /// <summary>
    ///Contains the set of configurations related to boot order rules  </summary> 
    ///<remarks>
    ///Class: BiosBOT
    ///Category: biosBOT
    ///Managed Object: BiosBOTModular
    /// Platform Type: M5Modular
    ///Single Parent: bdgep
    ///Contained Parent: BiosBootDevGrp, BiosBootMode, BiosBootDevPrecision
    ///Naming Properties: 
    ///Version: 2013(e)
    /// Access Privileges : admin, user, read-only
    /// Access Types: 
    ///	typedef enum{AccessReadOnly=1}AccessType;
    ///
    ///Property Info: 
    ///	dn [NamingProperty]: [Min(0), Max(255)]
    ///	rn [NamingProperty]: [Min(0), Max(255)]
    ///	status [ReadOnlyProperty]: ((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}
    ///</remarks>
    public class BiosBOTModular : ZalveroManagedObject {
        
        /// <summary>
        /// All properties of the boot order table are read-only, matching the object-level ReadOnly
        /// access below.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 255, null, new string[] {
                    }, new string[] {
                            "0-4294967295"}
                );
        
        /// <summary>
        /// Rn is bounded from 0 to 255, the same as Dn.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 255, null, new string[] {
                    }, new string[] {
                            "0-4294967295"}
                );
        
        /// <summary>
        /// Status is checked by pattern rather than by a fixed list. It allows up to three
        /// comma-terminated flags followed by at most one more, so "created,modified" matches. The
        /// empty string also matches, because every part is optional.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                            "0-4294967295"}
                );
        
        /// <summary>
        /// BiosBootDevGrp, BiosBootDevPrecision and BiosBootMode are listed as contained parents.
        /// The admin, read-only and user privileges all apply, but the ReadOnly access type means
        /// no privilege can change this object.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosBOT", "biosBOT", "bdgep", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {
                    "BiosBootDevGrp", 
                    "BiosBootDevPrecision", 
                    "BiosBootMode"}
                , new string[] {
                    "admin", 
                    "read-only", 
                    "user"}
                , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DnMeta, 
                    RnMeta, 
                    StatusMeta}
                );
    }
}
