/*
 * Holds only static metadata for a read-write onboard storage object: four property descriptors
 * and one object descriptor under the parent name Onboard-Storage that lists them and grants only
 * the admin privilege. The fields are assigned once at type initialization, top to bottom, and
 * nothing here holds per-instance state.
 */
namespace Calranex.Zalvero {
    
    
    /// <summary>
    ///Onboard storage options  </summary> 
    ///<remarks>
    ///Class: BiosVfOnboardStorage
    ///Category: biosVfOnboardStorage
    ///Managed Object: BiosVfOnboardStorageModular
    /// Platform Type: M5Modular
    ///Single Parent: Onboard-Storage
    ///Contained Parent: 
    ///Naming Properties: 
    ///Version: 2013(e)
    /// Access Privileges : admin 
    /// Access Types: 
    ///	typedef enum{AccessReadWrite=2}AccessType;
    ///
    ///Property Info: 
    ///	dn [NamingProperty]: [Min(0), Max(255)]
    ///	rn [NamingProperty]: [Min(0), Max(255)]
    ///	status [ReadOnlyProperty]: 
    ///	vpOnboardSCUStorageSupport [MutableProperty]: 
    ///		enum:0 = disabled
    ///				1 = enabled
    ///			default = platform-default
    ///</remarks>
    public class BiosVfOnboardStorageModular : ZalveroManagedObject {
        
        /// <summary>
        /// The 0x0u and 255 arguments line up with the Min(0), Max(255) given for dn in the
        /// remarks, and rn repeats them.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 255, null, new string[] {
                    }, new string[] {
                            "0-4294967295"}
                );
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 255, null, new string[] {
                    }, new string[] {
                            "0-4294967295"}
                );
        
        /// <summary>
        /// Status passes null where dn passes bounds and a pattern, and relies on its five-entry
        /// list of accepted strings.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}
                , new string[] {
                            "0-4294967295"}
                );
        
        /// <summary>
        /// Five accepted strings: Disabled and Enabled appear in both capitalised and lowercase
        /// spellings alongside platform-default, so the list is wider than the three-value enum in
        /// the remarks; Enabled matches an entry here just as enabled does.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpOnboardSCUStorageSupportMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpOnboardSCUStorageSupport", "vpOnboardSCUStorageSupport", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Disabled", 
                        "Enabled", 
                        "disabled", 
                        "enabled", 
                        "platform-default"}
                , new string[] {
                            "0-4294967295"}
                );
        
        /// <summary>
        /// Property descriptors sit above this field because static initializers run in order;
        /// placed after it, they would still be null when this array is built. The privilege array
        /// holds admin alone, narrower than the mirroring-mode object's three.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfOnboardStorage", "biosVfOnboardStorage", "Onboard-Storage", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                }, new string[] {
                    "admin"}
                , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DnMeta, 
                    RnMeta, 
                    StatusMeta, 
                    VpOnboardSCUStorageSupportMeta}
                );
    }
}
