/*
 * Describes a read-write managed object through static metadata alone: four property descriptors
 * and one object descriptor that gathers them under the parent name Mirroring-Mode with the
 * privileges admin, read-only and user. Each property descriptor gives a wire name, string type,
 * version, access type, allowed values and a 0-4294967295 range. Nothing here holds per-instance
 * state; the fields are set once when the type is initialized, in the order they appear.
 */
namespace Calranex.Zalvero {
    
    
    /// <summary>
    ///Mirroring Mode  </summary> 
    ///<remarks>
    ///Class: BiosVfMirroringMode
    ///Category: biosVfMirroringMode
    ///Managed Object: BiosVfMirroringModeModular
    /// Platform Type: M5Modular
    ///Single Parent: Mirroring-Mode
    ///Contained Parent: 
    ///Naming Properties: 
    ///Version: 2013(e)
    /// Access Privileges : user, read-only, admin 
    /// Access Types: 
    ///	typedef enum{AccessReadWrite=2}AccessType;
    ///
    ///Property Info: 
    ///	dn [NamingProperty]: [Min(0), Max(255)]
    ///	rn [NamingProperty]: [Min(0), Max(255)]
    ///	status [ReadOnlyProperty]: 
    ///	vpMirroringMode [MutableProperty]: 
    ///		enum:0 = inter-socket
    ///				1 = intra-socket
    ///			default = platform-default
    ///</remarks>
    public class BiosVfMirroringModeModular : ZalveroManagedObject {
        
        /// <summary>
        /// The 0x0u and 255 arguments match the Min(0), Max(255) bounds given for dn in the
        /// remarks, and rn below repeats them.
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
        /// Status and the mode property pass null where dn passes bounds and a pattern, and instead
        /// carry a list of allowed strings.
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
        /// The three allowed strings are the enum values from the remarks (inter-socket,
        /// intra-socket and platform-default), sorted alphabetically.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpMirroringModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpMirroringMode", "vpMirroringMode", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "inter-socket", 
                        "intra-socket", 
                        "platform-default"}
                , new string[] {
                            "0-4294967295"}
                );
        
        /// <summary>
        /// Static initializers run in textual order, so every property descriptor must stay above
        /// this field; if one were moved below it, the array would hold null in that slot. The
        /// first empty string array is the contained-parent slot, which has no entries here.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfMirroringMode", "biosVfMirroringMode", "Mirroring-Mode", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {
                }, new string[] {
                    "admin", 
                    "read-only", 
                    "user"}
                , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DnMeta, 
                    RnMeta, 
                    StatusMeta, 
                    VpMirroringModeMeta}
                );
    }
}
