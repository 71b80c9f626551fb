/*
 * Describes, through static metadata alone, one object whose single editable property picks a
 * package C-state limit from a fixed list. The identity and status descriptors match those of the
 * other BIOS setting types. All four descriptors are gathered into Meta, which grants access to
 * the admin role only.
 */
namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///BIOS Settings for package C-state limit.
    ///This class is automatically generated from UCS model, edit at your own risk
    ///</summary>
    public class BiosVfPackageCStateLimitModular : ZalveroManagedObject {
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 
                null, null, null, new string[] {
                    "", "created", "deleted", "modified", "removed"}
                 , new string[] {"0-4294967295"});
        
        /// <summary>
        /// Ten values are listed in plain string sort order, which is why "c0/c1" sits between
        /// "c0-state" and "c1-state": a hyphen sorts before a slash. It is also why "c2" carries no
        /// suffix, unlike its neighbours.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpPackageCStateLimitMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpPackageCStateLimit", "vpPackageCStateLimit", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "c0-state", "c0/c1", "c1-state", "c2", "c3-state", "c6-non-retention", "c6-retention", "c6-state", "no-limit", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        /// <summary>
        /// The first two arguments give the type name without the Modular suffix and its
        /// lower-camel form, matching how each property descriptor pairs a Pascal-case and a
        /// camel-case name. The empty first array and the admin-only role array follow the same
        /// pattern as the other setting types.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfPackageCStateLimit", "biosVfPackageCStateLimit", "Package-CState-Limit", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] {
                    "admin"}
                    , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DnMeta, 
                    RnMeta, 
                    StatusMeta, 
                    VpPackageCStateLimitMeta}
                    );
        
        public BiosVfPackageCStateLimitModular() {
        }
    }
}
