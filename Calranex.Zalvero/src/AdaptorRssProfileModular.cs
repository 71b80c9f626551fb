/*
 * Describes the receive side scaling settings object to the shared managed-object framework
 * entirely through static metadata: four property descriptors and one class descriptor that
 * gathers them. Instances hold no fields of their own and the constructor adds nothing, so any
 * behavior comes from the base class and whatever reads these descriptors.
 */
namespace Calranex.Zalvero {
using Calranex.Ucs;
using Calranex.Ucs.Core;

/// <summary>
/// The DCE adapter host Receive Side Scaling (RSS) settings.
/// </summary>
public class AdaptorRssProfileModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The accepted values name each of the two states in both a capitalized and a lowercase
    /// spelling.
    /// </summary>
    public static readonly UcsPropertyMeta ReceiveSideScalingMeta = new UcsPropertyMeta("ReceiveSideScaling", "receiveSideScaling", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Static readonly fields initialize in textual order, so this field must stay below the four
    /// descriptors it lists, or the array would capture null entries.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorRssProfile", "adaptorRssProfile", "rss", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, ReceiveSideScalingMeta, RnMeta, StatusMeta }
    );
    
    public AdaptorRssProfileModular() {
    }
}
}
