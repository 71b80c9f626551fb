/*
 * Describes a read-only snapshot of motherboard temperature readings as static metadata: five
 * temperature descriptors, a collection timestamp, and the identity and status descriptors are
 * gathered into Meta. Unlike the setting types, every descriptor here, and Meta itself, uses the
 * ReadOnly access type. Meta also lists three roles, admin, read-only and user, rather than admin
 * alone.
 */
namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///Motherboard temperature status
    ///This class is automatically generated from UCS model, edit at your own risk
    ///</summary>
    public class ComputeServerNodeMbTempStatsModular : ZalveroManagedObject {
        /// <summary>
        /// Temperatures are typed as string, not as a number, and their allowed list holds a single
        /// empty entry, so this descriptor expresses no numeric range or unit.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AmbientTempMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    ""}
                    , new string[] {"0-4294967295"});
        
        /// <summary>
        /// Dn is ReadOnly here, whereas the setting types mark Dn and Rn ReadWrite; this matches
        /// the whole type being read-only.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FrontTempMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FrontTemp", "frontTemp", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    ""}
                    , new string[] {"0-4294967295"});
        
        /// <summary>
        /// Ioh1Temp and Ioh2Temp have the same shape as the other temperature descriptors; the pair
        /// is two separate properties, not an indexed list.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta Ioh1TempMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Ioh1Temp", "ioh1Temp", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    ""}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta Ioh2TempMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Ioh2Temp", "ioh2Temp", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    ""}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RearTempMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RearTemp", "rearTemp", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    ""}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 
                null, null, null, new string[] {
                    "", "created", "deleted", "modified", "removed"}
                 , new string[] {"0-4294967295"});
        
        /// <summary>
        /// TimeCollected is the only descriptor with a pattern in the slot the other fields leave
        /// null. The pattern expects groups of four, two and two digits joined by hyphens, then a
        /// T, then three two-digit groups joined by colons, optionally followed by a dot and
        /// exactly three digits. It has no time-zone suffix and no ^ or $ anchors.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TimeCollectedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// The role array lists three roles for this read-only type, and the property array holds
        /// all nine descriptors in alphabetical order.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("ComputeServerNodeMbTempStats", "computeServerNodeMbTempStats", "temp-stats", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] {
                    "admin", "read-only", "user"}
                    , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    AmbientTempMeta, 
                    DnMeta, 
                    FrontTempMeta, 
                    Ioh1TempMeta, 
                    Ioh2TempMeta, 
                    RearTempMeta, 
                    RnMeta, 
                    StatusMeta, 
                    TimeCollectedMeta}
                    );
        
        public ComputeServerNodeMbTempStatsModular() {
        }
    }
}
