/*
 * Describes one object with a single selectable setting, plus identity and status properties,
 * entirely as metadata. The class keeps no instance data: every member is a static readonly
 * descriptor built once when the type is initialised. Four property descriptors are created first
 * and then gathered into the type descriptor Meta, which ties them to the type name and grants the
 * admin role alone.
 */
namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///The setting for the configurable Processor demand Patrol parameters.
    ///This class is automatically generated from UCS model, edit at your own risk
    ///</summary>
    public class BiosVfDemandScrubModular : ZalveroManagedObject {
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 
                null, null, null, new string[] {
                    "", "created", "deleted", "modified", "removed"}
                 , new string[] {"0-4294967295"});
        
        /// <summary>
        /// The allowed list holds both capitalised and lower-case forms of Disabled and Enabled, so
        /// either spelling is among the five values, along with platform-default.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpDemandScrubMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpDemandScrub", "vpDemandScrub", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        /// <summary>
        /// Static initialisers run in textual order, so Meta must stay below the four fields it
        /// lists; moved above them, it would capture null entries.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfDemandScrub", "biosVfDemandScrub", "Demand-Scrub-Param", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] {
                    "admin"}
                    , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DnMeta, 
                    RnMeta, 
                    StatusMeta, 
                    VpDemandScrubMeta}
                    );
        
        public BiosVfDemandScrubModular() {
        }
    }
}
